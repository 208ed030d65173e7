// Stands in for Human Workflow Services (HWS) of BizTalk Server 2004: the promoted properties and property schemas
// of HWS messages, the HWS message schemas the actions exchange with HWS (Hws_Finish, Hws_Interrupt,
// Hws_ActivateResponse), the port and message types named in the HWS namespace, and the template exceptions.
using System;
using System.Xml;
using Microsoft.XLANGs.BaseTypes;

namespace Microsoft.BizTalk.Hws.HwsPromotedProperties
{
    public abstract class HwsProperty : MessageDataPropertyBase
    {
        protected abstract string PropertySchemaNamespace { get; }
        public override XmlQualifiedName Name { get { return new XmlQualifiedName(GetType().Name, PropertySchemaNamespace); } }
    }

    public abstract class CorrelationProperty : HwsProperty
    {
        protected override string PropertySchemaNamespace { get { return ProtocolMessageCorrelation.Namespace; } }
    }

    [Serializable] public sealed class ScheduleInstanceID : CorrelationProperty { }
    [Serializable] public sealed class ActivityModelInstanceID : CorrelationProperty { }
    [Serializable] public sealed class ParentInstanceID : CorrelationProperty { }
    [Serializable] public sealed class ActivityFlowID : CorrelationProperty { }
    [Serializable] public sealed class TaskID : CorrelationProperty { }
    [Serializable] public sealed class InterruptType : CorrelationProperty { }

    [Serializable]
    public sealed class IsDependentOnParent : HwsProperty
    {
        protected override string PropertySchemaNamespace { get { return TemplateLogic.Namespace; } }
        public override Type Type { get { return typeof(bool); } }
    }

    /// <summary>Property schema of the HWS correlation properties.</summary>
    [Serializable]
    public sealed class ProtocolMessageCorrelation : SchemaBase
    {
        public const string Namespace = "http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/ProtocolMessageCorrelation";
    }

    /// <summary>Property schema of the HWS template properties.</summary>
    [Serializable]
    public sealed class TemplateLogic : SchemaBase
    {
        public const string Namespace = "http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/TemplateLogic";
    }
}

namespace Microsoft.BizTalk.Hws.HwsSchemas
{
    using Microsoft.BizTalk.Hws.HwsPromotedProperties;

    /// <summary>HWS tells an action (and its children) that it has finished.</summary>
    [Schema("http://schemas.microsoft.com/Hws/2003/Hws_Finish", "HwsMessage")]
    [Property(typeof(ScheduleInstanceID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActionInstanceID']", XsdType = "string")]
    [Property(typeof(ParentInstanceID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActionInstanceID']", XsdType = "string")]
    [Serializable]
    public sealed class Hws_Finish : SchemaBase
    {
        /// <summary>
        /// The schema text is built at run time by HwsXsd.Of and holds only the HwsSection fields
        /// named in the call. BizTalk's generated schema classes carry fixed XSD text instead.
        /// </summary>
        public override string XmlContent { get { return HwsXsd.Of("Hws_Finish", "ActionInstanceID"); } }
        public override string[] RootNodes { get { return new string[] { "HwsMessage" }; } }
    }

    /// <summary>HWS interrupts an action: InterruptType "Abort" aborts it, any other value rolls it back.</summary>
    [Schema("http://schemas.microsoft.com/Hws/2003/Hws_Interrupt", "HwsMessage")]
    [Property(typeof(ActivityFlowID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActivityFlowID']", XsdType = "string")]
    [Property(typeof(ScheduleInstanceID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActionInstanceID']", XsdType = "string")]
    [Property(typeof(ActivityModelInstanceID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActivityModelInstanceID']", XsdType = "string")]
    [Property(typeof(InterruptType), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='InterruptType']", XsdType = "string")]
    [Serializable]
    public sealed class Hws_Interrupt : SchemaBase
    {
        public override string XmlContent { get { return HwsXsd.Of("Hws_Interrupt", "ActivityFlowID", "ActionInstanceID", "ActivityModelInstanceID", "InterruptType"); } }
        public override string[] RootNodes { get { return new string[] { "HwsMessage" }; } }
    }

    /// <summary>An action's answer to its activation.</summary>
    [Schema("http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse", "HwsMessage")]
    [Property(typeof(ActivityFlowID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActivityFlowID']", XsdType = "string")]
    [Property(typeof(ScheduleInstanceID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActionInstanceID']", XsdType = "string")]
    [Property(typeof(ActivityModelInstanceID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ActivityModelInstanceID']", XsdType = "string")]
    [Property(typeof(ParentInstanceID), XPath = "/*[local-name()='HwsMessage']/*[local-name()='HwsSection']/*[local-name()='ParentActionInstanceID']", XsdType = "string")]
    [Serializable]
    public sealed class Hws_ActivateResponse : SchemaBase
    {
        public override string XmlContent { get { return HwsXsd.Of("Hws_ActivateResponse", "ActivityFlowID", "ActionInstanceID", "ActivityModelInstanceID", "ParentActionInstanceID"); } }
        public override string[] RootNodes { get { return new string[] { "HwsMessage" }; } }
    }

    static class HwsXsd
    {
        /// <summary>
        /// Of("Hws_Finish", "ActionInstanceID") targets the Hws 2003 namespace with "/Hws_Finish"
        /// appended, which is the namespace in the Schema attribute. It declares HwsMessage,
        /// holding an unqualified HwsSection with one unqualified string element per field, in the
        /// order given. HwsSection also gets an HwsMessageType attribute fixed to the type name.
        /// </summary>
        internal static string Of(string type, params string[] fields)
        {
            string ns = "http://schemas.microsoft.com/Hws/2003/" + type;
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='" + ns + "'><xs:element name='HwsMessage'><xs:complexType><xs:sequence>");
            s.Append("<xs:element name='HwsSection' form='unqualified'><xs:complexType><xs:sequence>");
            foreach (string f in fields) s.Append("<xs:element name='" + f + "' type='xs:string' form='unqualified'/>");
            s.Append("</xs:sequence><xs:attribute name='HwsMessageType' type='xs:string' fixed='" + type + "'/></xs:complexType></xs:element>");
            s.Append("</xs:sequence></xs:complexType></xs:element></xs:schema>");
            return s.ToString();
        }
    }

    [Serializable]
    public sealed class __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish__ : Microsoft.XLANGs.Core.XSDPart
    {
        private static SchemaBase _schema = new Hws_Finish();
        public static SchemaBase PartSchema { get { return _schema; } }
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index) { }
    }

    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "Microsoft.BizTalk.Hws.HwsSchemas.Hws_Finish", new Type[] { typeof(Hws_Finish) }, new string[] { "part" }, new Type[] { typeof(__Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish__) }, 0, "http://schemas.microsoft.com/Hws/2003/Hws_Finish#HwsMessage")]
    [Serializable]
    public sealed class __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish__ part;
        public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
        {
            part = new __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish__(this, "part", 0);
            AddPart("part", 0, part);
        }
    }

    [Serializable]
    public sealed class __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__ : Microsoft.XLANGs.Core.XSDPart
    {
        private static SchemaBase _schema = new Hws_Interrupt();
        public static SchemaBase PartSchema { get { return _schema; } }
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index) { }
    }

    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "Microsoft.BizTalk.Hws.HwsSchemas.Hws_Interrupt", new Type[] { typeof(Hws_Interrupt) }, new string[] { "part" }, new Type[] { typeof(__Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__) }, 0, "http://schemas.microsoft.com/Hws/2003/Hws_Interrupt#HwsMessage")]
    [Serializable]
    public sealed class __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__ part;
        public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
        {
            part = new __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__(this, "part", 0);
            AddPart("part", 0, part);
        }
    }

    [Serializable]
    public sealed class __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__ : Microsoft.XLANGs.Core.XSDPart
    {
        private static SchemaBase _schema = new Hws_ActivateResponse();
        public static SchemaBase PartSchema { get { return _schema; } }
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index) { }
    }

    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "Microsoft.BizTalk.Hws.HwsSchemas.Hws_ActivateResponse", new Type[] { typeof(Hws_ActivateResponse) }, new string[] { "part" }, new Type[] { typeof(__Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__) }, 0, "http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse#HwsMessage")]
    [Serializable]
    public sealed class __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage
    {
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__ part;
        public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
        {
            part = new __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__(this, "part", 0);
            AddPart("part", 0, part);
        }
    }

    /// <summary>HWS's direct-bound port type: 0 Finish, 1 Synchronize (any message type), 2 ActivateResponse.</summary>
    [Serializable]
    public sealed class ActionDirectBoundPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        public static Microsoft.XLANGs.Core.OperationInfo SendOrReceiveFinishMessage = new Microsoft.XLANGs.Core.OperationInfo("SendOrReceiveFinishMessage", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionDirectBoundPortType), typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish), null, new Type[0], new string[0]);
        public static Microsoft.XLANGs.Core.OperationInfo SendOrReceiveSyncMessage = new Microsoft.XLANGs.Core.OperationInfo("SendOrReceiveSyncMessage", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionDirectBoundPortType), null, null, new Type[0], new string[0]);
        public static Microsoft.XLANGs.Core.OperationInfo SendOrReceiveActivateResponse = new Microsoft.XLANGs.Core.OperationInfo("SendOrReceiveActivateResponse", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionDirectBoundPortType), typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse), null, new Type[0], new string[0]);
        public ActionDirectBoundPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : base(portInfo, s) { }
        public ActionDirectBoundPortType(ActionDirectBoundPortType p) : base(p) { }
        public override Microsoft.XLANGs.Core.PortBase Clone() { return new ActionDirectBoundPortType(this); }
    }

    /// <summary>HWS's interrupt port type: 0 Interrupt.</summary>
    [Serializable]
    public sealed class ActionInterruptPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase
    {
        public static Microsoft.XLANGs.Core.OperationInfo InterruptOperation = new Microsoft.XLANGs.Core.OperationInfo("InterruptOperation", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionInterruptPortType), typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt), null, new Type[0], new string[0]);
        public ActionInterruptPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : base(portInfo, s) { }
        public ActionInterruptPortType(ActionInterruptPortType p) : base(p) { }
        public override Microsoft.XLANGs.Core.PortBase Clone() { return new ActionInterruptPortType(this); }
    }
}

namespace Microsoft.BizTalk.Hws.TemplateExceptions
{
    /// <summary>Thrown when HWS aborts an action.</summary>
    [Serializable]
    public class AbortException : Exception
    {
        public AbortException() : base("The action was aborted.") { }
    }

    /// <summary>Thrown when HWS rolls an action back.</summary>
    [Serializable]
    public class RollbackException : Exception
    {
        public RollbackException() : base("The action was rolled back.") { }
    }

    /// <summary>The message texts of the HWS action template.</summary>
    [Serializable]
    public class TemplateExceptionsResourceManager
    {
        /// <summary>
        /// Only PARENT_FINISH_MESSAGE resolves in this stub, and every other key throws
        /// ArgumentException. The HWS template's resource manager holds more message texts than
        /// this one.
        /// </summary>
        public string ResolveString(string key)
        {
            switch (key)
            {
                case "PARENT_FINISH_MESSAGE": return "The parent action has finished; this dependent action is terminated.";
                default: throw new ArgumentException("No template message named '" + key + "'.", "key");
            }
        }
    }
}
