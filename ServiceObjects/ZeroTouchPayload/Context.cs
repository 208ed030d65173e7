using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload
{
    // The request's context that travels from action to action (Payloads/Context of an activation,
    // ActionSection/Context of a synchronisation message). Elements no action reads are kept as they came.
    [Serializable]
    [XmlRoot("Context", Namespace = "")]
    public class Context
    {
        public string ServiceName { get; set; }
        public string ServiceID { get; set; }
        public string ActivityFlowID { get; set; }
        public string PreviousZeroTouchActionID { get; set; }
        public string PreviousZeroTouchActionName { get; set; }
        public string LastActionStatus { get; set; }
        public string ServicePlan { get; set; }
        public string ServicePlanID { get; set; }
        public string RequestingUser { get; set; }
        public string TargetUser { get; set; }
        public string TargetDevice { get; set; }

        [XmlElement("RunScriptParameter")]
        public List<NamedRunScriptParameter> RunScriptParameters { get; set; } = new List<NamedRunScriptParameter>();

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }
}
