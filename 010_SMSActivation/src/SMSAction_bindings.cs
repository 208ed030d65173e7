/*
 * Defines the message types that carry an SMS action activation request and its response, and the
 * schema that describes the request. Each message type class derives from BTXMessage and holds one
 * XSDPart wrapper named "part". Its constructor builds that wrapper and registers it with AddPart.
 * Each wrapper's static PartSchema returns one shared schema instance. Hws_Activate supplies the
 * request schema: XmlContent returns the embedded XSD text, RootNodes names HwsMessage, and the
 * class attributes promote five HwsSection fields as message context properties.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    
    
    
    /// <summary>
    /// Part wrapper for the response message. It binds one message part to the Hws_ActivateResponse
    /// schema, so the part's content is typed by that schema.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// A static initializer creates this schema object once per type. Every instance of the
        /// wrapper and every caller of PartSchema shares it, so no per-message schema objects are
        /// created.
        /// </summary>
        private static Microsoft.BizTalk.Hws.HwsSchemas.Hws_ActivateResponse _schema = new Microsoft.BizTalk.Hws.HwsSchemas.Hws_ActivateResponse();
        
        /// <summary>
        /// Passes the owning message, the part name and the part index to the XSDPart base. The
        /// owning message type calls this with "part" and 0, the same name and position that its
        /// MessageType attribute lists.
        /// </summary>
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Static, so the schema can be read from the wrapper type without a part instance. It
        /// returns the same shared object on every call.
        /// </summary>
        public static SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Describes the response message type. It gives the type name, the schema type, the part names
    /// (only "part"), the matching part wrapper types, and a namespace#root string that identifies
    /// the document type. The name and type arrays line up by position, so a part added here must
    /// appear at the same index in all three arrays.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "Microsoft.BizTalk.Hws.HwsSchemas.Hws_ActivateResponse", new System.Type[] {
            typeof(Microsoft.BizTalk.Hws.HwsSchemas.Hws_ActivateResponse)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__)}, 0, "http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse#HwsMessage")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // The only part of this message. It is null until __CreatePartWrappers runs, which the
        // constructor does right after the base constructor.
        public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__ part;
        
        // Creates the part wrapper with this message as its owner and registers it under the same
        // name and index. The name "part" and the index 0 must match the MessageType attribute; if
        // they differ, the registered part and the declared part no longer agree.
        private void __CreatePartWrappers() {
            part = new __Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        // The base constructor runs first, and only then are the part wrappers created. Because of
        // this order, code that receives a constructed message can use the part field right away
        // without a null check.
        public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Part wrapper for the activation request message. It binds the part to
    /// SMSAction.Hws_Activate, the schema class defined below.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __SMSAction_Hws_Activate__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One shared Hws_Activate instance for all request parts. Because that class keeps its
        /// parsed schema cache in a static field, this instance and any other Hws_Activate instance
        /// see the same cached value.
        /// </summary>
        private static SMSAction.Hws_Activate _schema = new SMSAction.Hws_Activate();
        
        /// <summary>
        /// Receives the owning message, part name and index from
        /// __messagetype_SMSAction_Hws_Activate, which passes "part" and 0.
        /// </summary>
        public __SMSAction_Hws_Activate__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Returns the shared Hws_Activate instance. Its XmlContent is the XSD embedded in that
        /// class.
        /// </summary>
        public static SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    /// Describes the request message type. The fragment after the # is HwsMessage, the same root
    /// element that Hws_Activate declares in SchemaRoots and in RootNodes. The namespace before the
    /// # matches the schema's targetNamespace. If the schema's namespace or root changes, this
    /// string must change with it.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "SMSAction.Hws_Activate", new System.Type[] {
            typeof(SMSAction.Hws_Activate)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__SMSAction_Hws_Activate__)}, 0, "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction#HwsMessage")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_SMSAction_Hws_Activate : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // The request body part. It is assigned in __CreatePartWrappers during construction.
        public __SMSAction_Hws_Activate__ part;
        
        // Same pattern as the response type: build the wrapper, then register it with AddPart
        // under the name and index declared in the attribute above.
        private void __CreatePartWrappers() {
            part = new __SMSAction_Hws_Activate__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        // Chains to the BTXMessage constructor with the message name and context, then creates the
        // single part so the message is complete when returned.
        public __messagetype_SMSAction_Hws_Activate(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
    
    /// <summary>
    /// Empty class marked as not exportable to BPEL. It has no members and nothing in this
    /// namespace refers to it.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    public sealed class _MODULE_PROXY_ {
    }
}

namespace SMSAction {
    
    
    // Schema class for the activation request. The attributes declare it as a document schema with
    // target namespace and root HwsMessage. They also reference the two property schemas whose
    // properties are promoted. Each Property attribute maps one promoted property to an XPath
    // under HwsMessage/HwsSection. Two names differ from their elements: ScheduleInstanceID reads
    // ActionInstanceID, and ParentInstanceID reads ParentActionInstanceID. The XPaths match on
    // local-name() and namespace-uri(), so the namespace prefix used in an instance does not
    // matter. HwsSection and its children are matched in the empty namespace because the schema
    // declares them as unqualified local elements. Each XPath here repeats one in the embedded
    // XSD's b:properties block, and the two must be edited together.
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction",@"HwsMessage")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {"HwsMessage"})]
    [Microsoft.XLANGs.BaseTypes.SchemaReference("Microsoft.BizTalk.Hws.HwsPromotedProperties.TemplateLogic", typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.TemplateLogic))]
    [Microsoft.XLANGs.BaseTypes.SchemaReference("Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation", typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation))]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent), XPath = @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='IsDependentOnParent' and namespace-uri()='']", XsdType = @"boolean")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), XPath = @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), XPath = @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityModelInstanceID' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), XPath = @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), XPath = @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ParentActionInstanceID' and namespace-uri()='']", XsdType = @"string")]
    [System.SerializableAttribute()]
    public sealed class Hws_Activate : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static cache for the parsed form of the schema, read and written only through RawSchema.
        // Because it is static, a value stored through one instance is seen by every Hws_Activate
        // instance. It is null until something assigns it.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The schema text that XmlContent returns. The root HwsMessage holds three elements in
        // order: HwsSection, ActionSection and Payloads. HwsSection carries flow and action
        // identifiers and two open-ended property lists. It also requires an HwsMessageType
        // attribute fixed to Hws_Activate, so an instance that omits that attribute or uses
        // another value does not validate. ActionSection holds RunSMS, with the server, optional
        // site and credentials, the SMSClass call with any number of ClassParameters, and an
        // optional ExceptionRule. It also allows an optional ServiceExpansion block. Payloads
        // holds an optional Context with service, user, device, approval and document details. The
        // declared utf-16 encoding fits the text being held in a .NET string.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:ns1=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/TemplateLogic"" xmlns:ns0=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/ProtocolMessageCorrelation"" xmlns=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <hws:schemaInfo description=""[default activate schema description]"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003""> 
        <hws:actionTargets> 
        </hws:actionTargets> 
        <hws:inSyncMessages> 
          <hws:targetNamespace value=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
        </hws:inSyncMessages> 
        <hws:outSyncMessages> 
          <hws:targetNamespace value=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
        </hws:outSyncMessages> 
      </hws:schemaInfo> 
      <schemaEditorExtension:schemaInfo namespaceAlias=""hws"" extensionClass=""Microsoft.BizTalk.Hws.Tools.SchemaEditorExtension"" standardName=""Hws File"" xmlns:schemaEditorExtension=""http://schemas.microsoft.com/BizTalk/2003/SchemaEditorExtensions"" /> 
      <b:schemaInfo root_reference=""HwsMessage"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" standard=""Hws File"" /> 
      <b:imports> 
        <b:namespace prefix=""ns1"" uri=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/TemplateLogic"" location=""Microsoft.BizTalk.Hws.HwsPromotedProperties.TemplateLogic"" /> 
        <b:namespace prefix=""ns0"" uri=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/ProtocolMessageCorrelation"" location=""Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation"" /> 
      </b:imports> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""HwsMessage""> 
    <xs:annotation> 
      <xs:appinfo> 
        <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
        <b:properties> 
          <b:property name=""ns1:IsDependentOnParent"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='IsDependentOnParent' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ActivityFlowID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityFlowID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ActivityModelInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityModelInstanceID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ScheduleInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ParentInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ParentActionInstanceID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence minOccurs=""1"" maxOccurs=""1""> 
        <xs:element name=""HwsSection""> 
          <xs:complexType> 
            <xs:sequence minOccurs=""1"" maxOccurs=""1""> 
              <xs:element name=""ActivityFlowID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActivityFlowDescription"" type=""xs:string""> 
                <xs:annotation> 
                  <xs:appinfo> 
                    <b:fieldInfo notes=""ActivityFlowDescription is taken from the first activate message in a new activity flow.  This value is not updated if changed in subsequent activation messages."" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" /> 
                  </xs:appinfo> 
                </xs:annotation> 
              </xs:element> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""InitiatingActor"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActionTypeID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActionInstanceID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActionInstanceDescription"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ParentActionInstanceID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ParentTaskID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActivityModelTypeID"" type=""xs:string"" /> 
              <xs:element name=""ActivityModelInstanceID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" default=""0"" name=""ActivityModelStepID"" type=""xs:int"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" default=""false"" name=""IsDependentOnParent"" type=""xs:boolean"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActivityFlowProperties""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Property""> 
                      <xs:complexType> 
                        <xs:simpleContent> 
                          <xs:extension base=""xs:string""> 
                            <xs:attribute name=""Name"" type=""xs:string"" /> 
                            <xs:attribute name=""Description"" type=""xs:string"" /> 
                            <xs:attribute name=""Type"" type=""xs:string"" /> 
                          </xs:extension> 
                        </xs:simpleContent> 
                      </xs:complexType> 
                    </xs:element> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActionProperties""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Property""> 
                      <xs:complexType> 
                        <xs:simpleContent> 
                          <xs:extension base=""xs:string""> 
                            <xs:attribute name=""Name"" type=""xs:string"" /> 
                            <xs:attribute name=""Description"" type=""xs:string"" /> 
                            <xs:attribute name=""Type"" type=""xs:string"" /> 
                          </xs:extension> 
                        </xs:simpleContent> 
                      </xs:complexType> 
                    </xs:element> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""HwsWebServiceUrl"" type=""xs:string"" /> 
            </xs:sequence> 
            <xs:attribute fixed=""Hws_Activate"" name=""HwsMessageType"" type=""xs:string"" use=""required"" /> 
          </xs:complexType> 
        </xs:element> 
        <xs:element name=""ActionSection""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element name=""RunSMS""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""1"" name=""SMSServer"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""SMSSiteCode"" type=""xs:string""> 
                      <xs:annotation> 
                        <xs:appinfo> 
                          <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                        </xs:appinfo> 
                      </xs:annotation> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" name=""UserName"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""Domain"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""Password"" type=""xs:string"" /> 
                    <xs:element minOccurs=""1"" name=""SMSClass""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" name=""Class"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Verb"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ClassParameters""> 
                            <xs:complexType> 
                              <xs:sequence> 
                                <xs:element minOccurs=""0"" name=""Name"" type=""xs:string"" /> 
                                <xs:element minOccurs=""0"" name=""Value"" type=""xs:string"" /> 
                                <xs:element minOccurs=""0"" name=""Type"" type=""xs:string"" /> 
                              </xs:sequence> 
                            </xs:complexType> 
                          </xs:element> 
                          <xs:element minOccurs=""0"" name=""ReturnCode"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""ReturnMessage"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""ExpectedReturnCode"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" name=""AuditMsg"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""ExceptionRule""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element name=""Type"" type=""xs:string"" /> 
                          <xs:element name=""RuleParameters"" type=""xs:string"" /> 
                          <xs:element name=""ExceptionDescription"" type=""xs:string"" /> 
                          <xs:element name=""ContinueOnException"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
              <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ServiceExpansion""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ServiceExpansionEnabled"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ExpansionResult"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""FailureAction""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Parameters""> 
                            <xs:complexType> 
                              <xs:attribute name=""Name"" type=""xs:string"" /> 
                              <xs:attribute name=""Value"" type=""xs:string"" /> 
                            </xs:complexType> 
                          </xs:element> 
                        </xs:sequence> 
                        <xs:attribute name=""Type"" type=""xs:string"" /> 
                      </xs:complexType> 
                    </xs:element> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Payloads""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element minOccurs=""0"" name=""Context""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" name=""ServiceName"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""ServiceID"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""ActivityFlowID"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""PreviousZeroTouchActionID"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""PreviousZeroTouchActionName"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""LastActionStatus"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""ServicePlan"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""ServicePlanID"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""BaseServiceCost"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""RequestingUser"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""RequestingUserDN"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""TargetUser"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""TargetUserDN"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""TargetDevice"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""TargetDeviceDN"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""Parameter""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" name=""Name"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Type"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Value"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ApprovalResponse""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" name=""RuleID"" type=""xs:string"" /> 
                          <xs:element name=""Approver"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""ApproverEmail"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Response"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""ResponseMessage"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""ResponseTime"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""RunScriptParameter""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" name=""Name"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Value"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""InfoPathDocument""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" name=""Name"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""LastModifiedBy"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""LastModifiedDate"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Document"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        private static Microsoft.BizTalk.Hws.HwsPromotedProperties.TemplateLogic __DummyVar0;
        
        private static Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation __DummyVar1;
        
        // Takes no arguments and sets no state, because everything the class returns comes from
        // static members.
        public Hws_Activate() {
        }
        
        // Returns the embedded XSD text unchanged, so every instance yields the same string. It is
        // the source that a parsed schema would be built from.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new one-element array on each call. A caller that changes the returned array
        // therefore cannot alter the root list that later callers see. The single entry HwsMessage
        // must stay in step with the SchemaRoots attribute and the root element in the XSD.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "HwsMessage";
                return _RootElements;
            }
        }
        
        // Exposes the static _rawSchema cache to the SchemaBase base class. The getter returns
        // null until a value has been stored.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // Stores into the static field, which replaces the cached value for all instances of
            // this class, not just this one.
            set {
                _rawSchema = value;
            }
        }
    }
}
