using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // The SendCompletionAlert action's parameters (ActionSection/CompletionAlert of its activation): one Alert element per mail.
    [Serializable]
    [XmlRoot("CompletionAlert", Namespace = "")]
    public class CompletionAlert
    {
        [XmlElement("Alert")]
        public CompletionAlertMessages CompletionAlertMessages { get; set; } = new CompletionAlertMessages();
    }

    [Serializable]
    public class CompletionAlertMessages : List<CompletionAlertMessage>
    {
        public CompletionAlertMessage GetMessageForIndex(int index)
        {
            return this[index];
        }
    }

    // One completion mail: TargetEmail is a mail address or an account name; InfoPathEnabled "true" sends
    // MessageText with the form at InfoPathTemplateLink, otherwise MessageText goes as a plain mail.
    [Serializable]
    public class CompletionAlertMessage
    {
        public string TargetEmail { get; set; }
        public string MessageText { get; set; }
        public string InfoPathEnabled { get; set; }
        public string InfoPathTemplateLink { get; set; }
        public ActionExceptionRule ExceptionRule { get; set; }
    }
}
