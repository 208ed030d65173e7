/*
 * Describes the XML shape of the Approval activation message to the BizTalk XLANG schema runtime
 * by carrying a whole XSD as a constant string inside a SchemaBase subclass. The class attributes
 * give the runtime three things: the target namespace, the single root element HwsMessage, and
 * which elements under HwsSection are promoted to message-context properties. The schema text
 * repeats those same property-to-XPath pairs in its own annotations. XmlContent returns the schema
 * text and RootNodes returns the root name. RawSchema keeps one parsed form in a static field that
 * every instance reads and writes, so no instance carries state of its own and any Hws_Activate
 * behaves like any other.
 */
namespace ApprovalAction {
    using Microsoft.XLANGs.BaseTypes;
    // The Schema attribute pairs the target namespace with the root name, and each
    // PropertyAttribute binds one promoted property to an XPath; note that ScheduleInstanceID
    // reads ActionInstanceID and ParentInstanceID reads ParentActionInstanceID. The paths test
    // local-name() and namespace-uri(), so any sender prefix matches. Only the root is in the
    // target namespace, because the schema sets no elementFormDefault and XSD then leaves local
    // elements unqualified. Example: in <a:HwsMessage
    // xmlns:a=target><HwsSection><ActionInstanceID>42</ActionInstanceID>, the ScheduleInstanceID
    // path yields "42". If HwsSection sat under a default xmlns instead, it would take that
    // namespace and match nothing.
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval",@"HwsMessage")]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), XsdType=@"string", XPath=@"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent), XsdType=@"boolean", XPath=@"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='IsDependentOnParent' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), XsdType=@"string", XPath=@"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityFlowID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), XsdType=@"string", XPath=@"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityModelInstanceID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), XsdType=@"string", XPath=@"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ParentActionInstanceID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("Microsoft.BizTalk.Hws.HwsPromotedProperties.TemplateLogic", typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.TemplateLogic))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation", typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation))]
    [SchemaRoots(new string[] {@"HwsMessage"})]
    [System.Serializable]
    public sealed class Hws_Activate : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Parsed form of the schema, reached only through RawSchema. Being static, it is one slot
        // per loaded type, shared by every instance and every thread. It starts as null. A value
        // stored through any instance is what all the others then read. Static fields lie outside
        // the instance serialization that the Serializable class attribute enables, so this value
        // never travels with a serialized Hws_Activate.
        [System.NonSerialized()]
        private static object _rawSchema;
        
        // Full XSD returned unchanged by XmlContent; its declared utf-16 encoding fits a .NET
        // string. HwsMessage must hold, in order, HwsSection, ActionSection and Payloads. In
        // HwsSection every identifier is required, because XSD elements without minOccurs default
        // to exactly one occurrence. HwsSection also has a required HwsMessageType attribute fixed
        // to Hws_Activate, so any other value fails validation. ActionSection may hold an Approval
        // block with zero or more ApprovalRules, plus a ServiceExpansion block. Payloads may hold
        // a Context block. The b:properties block repeats the class attributes' property XPaths,
        // so a change to one needs the same change in the other.
        [System.NonSerialized()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:ns1=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/TemplateLogic"" xmlns:ns0=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/ProtocolMessageCorrelation"" xmlns=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <hws:schemaInfo description=""This is the Activation Message for the ZeroTouch Approval Building Block"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003""> 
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
          <b:property name=""ns1:IsDependentOnParent"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='IsDependentOnParent' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ActivityFlowID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityFlowID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ActivityModelInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActivityModelInstanceID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ScheduleInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()='']"" /> 
          <b:property name=""ns0:ParentInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ParentActionInstanceID' and namespace-uri()='']"" /> 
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
              <xs:element minOccurs=""0"" name=""Approval""> 
                <xs:annotation> 
                  <xs:appinfo> 
                    <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                  </xs:appinfo> 
                </xs:annotation> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ApprovalRules""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element name=""ActivityFlowID"" type=""xs:string"" /> 
                          <xs:element name=""RuleID"" type=""xs:string"" /> 
                          <xs:element name=""InstanceID"" type=""xs:string""> 
                            <xs:annotation> 
                              <xs:appinfo> 
                                <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                              </xs:appinfo> 
                            </xs:annotation> 
                          </xs:element> 
                          <xs:element name=""Level"" type=""xs:string"" /> 
                          <xs:element name=""Type"" type=""xs:string"" /> 
                          <xs:element name=""Rule"" type=""xs:string"" /> 
                          <xs:element name=""Text"" type=""xs:string"" /> 
                          <xs:element name=""Link"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""ExpireTime""> 
                            <xs:complexType> 
                              <xs:sequence> 
                                <xs:element name=""Days"" type=""xs:string"" /> 
                                <xs:element name=""Hours"" type=""xs:string"" /> 
                                <xs:element name=""Minutes"" type=""xs:string"" /> 
                                <xs:element name=""Seconds"" type=""xs:string"" /> 
                              </xs:sequence> 
                            </xs:complexType> 
                          </xs:element> 
                          <xs:element minOccurs=""0"" name=""InfoPathEnabled"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""InfoPathTemplateLink"" type=""xs:string""> 
                            <xs:annotation> 
                              <xs:appinfo> 
                                <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                              </xs:appinfo> 
                            </xs:annotation> 
                          </xs:element> 
                          <xs:element minOccurs=""0"" name=""InfoPathData"" type=""xs:string""> 
                            <xs:annotation> 
                              <xs:appinfo> 
                                <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                              </xs:appinfo> 
                            </xs:annotation> 
                          </xs:element> 
                          <xs:element minOccurs=""0"" name=""AuditMsg"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""DelegateRule"" type=""xs:string""> 
                            <xs:annotation> 
                              <xs:appinfo> 
                                <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                              </xs:appinfo> 
                            </xs:annotation> 
                          </xs:element> 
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
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
              <xs:element minOccurs=""0"" name=""ServiceExpansion""> 
                <xs:annotation> 
                  <xs:appinfo> 
                    <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                  </xs:appinfo> 
                </xs:annotation> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" name=""ServiceExpansionEnabled"" type=""xs:string"" /> 
                    <xs:element minOccurs=""0"" name=""ExpansionResult"" type=""xs:string"" /> 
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
                <xs:annotation> 
                  <xs:appinfo> 
                    <hws:targetInfo ActionTarget=""0"" xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" /> 
                  </xs:appinfo> 
                </xs:annotation> 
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
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Parameter""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" name=""Name"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Type"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" name=""Value"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ApprovalResponse""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""RuleID"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Approver"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ApproverEmail"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Response"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ResponseMessage"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ResponseTime"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" maxOccurs=""1"" name=""RunScriptParameter""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Name"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Value"" type=""xs:string"" /> 
                        </xs:sequence> 
                      </xs:complexType> 
                    </xs:element> 
                    <xs:element minOccurs=""0"" maxOccurs=""1"" name=""InfoPathDocument""> 
                      <xs:complexType> 
                        <xs:sequence> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Name"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""LastModifiedBy"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""LastModifiedDate"" type=""xs:string"" /> 
                          <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Document"" type=""xs:string"" /> 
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
        
        // Holds null. Its type is the TemplateLogic property schema, which is the same type named
        // by the first SchemaReference attribute. The schema text imports it under prefix ns1, and
        // the b:properties block uses that prefix for IsDependentOnParent.
        private static Microsoft.BizTalk.Hws.HwsPromotedProperties.TemplateLogic __DummyVar0 = null;
        
        // Holds null like __DummyVar0, but its type is the ProtocolMessageCorrelation property
        // schema, the ns0 import. The b:properties entries for ActivityFlowID,
        // ActivityModelInstanceID, ScheduleInstanceID and ParentInstanceID carry that prefix.
        private static Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation __DummyVar1 = null;
        
        // Sets nothing, because the schema text is a constant and the parsed form lives in a
        // static field. A new instance is ready as soon as it exists and differs from no other
        // instance.
        public Hws_Activate() {
        }
        
        // Returns the same constant text on every call; nothing is generated or cached per
        // instance. The only way to change what consumers see is to edit _strSchema and rebuild,
        // keeping the class attributes in step with it.
        public override string XmlContent {
            get {
                // The defaults in this text are XSD defaults: 0 for ActivityModelStepID and false
                // for IsDependentOnParent. A validating parser supplies them only for an element
                // that is present but empty, never for a missing one, and both elements are
                // required anyway. The note on ActivityFlowDescription is only annotation metadata
                // for tools and is not enforced here.
                return _strSchema;
            }
        }
        
        // Reports the one root element that a message of this schema may have, for callers of
        // SchemaBase that ask by name rather than parsing XmlContent.
        public override string[] RootNodes {
            get {
                // A new one-slot array is built on every call. A caller that overwrites the entry
                // therefore cannot change what the next caller receives.
                string[] _RootElements = new string [1];
                // Must equal the root named in the SchemaRoots and Schema attributes, in the top
                // xs:element of the schema text, and in the first step of every promoted-property
                // XPath. Renaming the root means changing all of these together.
                _RootElements[0] = "HwsMessage";
                return _RootElements;
            }
        }
        
        // Exposes the static _rawSchema slot to SchemaBase. Reads and writes go straight to the
        // shared field with no locking and no check. Two instances on different threads may
        // therefore set it one after the other, and the last assignment wins for all of them.
        protected override object RawSchema {
            get {
                // Yields null until some code has assigned a value through the setter, so a reader
                // must be ready for that case.
                return _rawSchema;
            }
            set {
                // Replaces the shared value for every Hws_Activate at once, because instances keep
                // no copy of their own. A null assigned here puts the slot back to its starting
                // state.
                _rawSchema = value;
            }
        }
    }
}
