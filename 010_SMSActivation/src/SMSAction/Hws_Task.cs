namespace SMSAction {
    using Microsoft.XLANGs.BaseTypes;
    
    /// <summary>
    /// Each PropertyAttribute maps an element under HwsSection to a promoted property.
    /// ScheduleInstanceID is filled from ActionInstanceID, not from an element of its own name, so
    /// renaming that element means updating both this XPath and the matching b:property annotation.
    /// These XPaths require HwsSection and its children to have an empty namespace, which matches
    /// the schema: it declares them as local elements and sets no elementFormDefault, so they are
    /// unqualified.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://tempuri.org/Hws_Task_Sample",@"HwsMessage")]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), XsdType=@"string", XPath=@"/*[local-name()='HwsMessage' and namespace-uri()='http://tempuri.org/Hws_Task_Sample']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.TaskID), XsdType=@"string", XPath=@"/*[local-name()='HwsMessage' and namespace-uri()='http://tempuri.org/Hws_Task_Sample']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='TaskID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"HwsMessage"})]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation", typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation))]
    [System.SerializableAttribute()]
    public sealed class Hws_Task : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so the stored schema object is shared by every Hws_Task instance; it is null
        // until RawSchema's setter assigns it.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The schema text itself. HwsSection must list its children in the declared order, and
        // TaskStatus accepts only the eight listed strings, so "InProgress" passes validation
        // while "Pending" fails. ActivityModelStepID and PercentageComplete default to 0, and
        // PercentageComplete rejects negative values. The HwsMessageType attribute is fixed to
        // "Hws_Task", and ActionSection must have no children. Each Payload may contain any XML,
        // which validation skips.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:hws=""http://schemas.microsoft.com/Hws/2003"" xmlns=""http://tempuri.org/Hws_Task_Sample"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://tempuri.org/Hws_Task_Sample"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <hws:schemaInfo description=""[default task schema description]"" /> 
      <schemaEditorExtension:schemaInfo namespaceAlias=""hws"" extensionClass=""Microsoft.BizTalk.Hws.Tools.SchemaEditorExtension"" standardName=""Hws File"" xmlns:schemaEditorExtension=""http://schemas.microsoft.com/BizTalk/2003/SchemaEditorExtensions"" /> 
      <b:schemaInfo root_reference=""HwsMessage"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" standard=""Hws File"" /> 
      <b:imports> 
        <b:namespace prefix=""ns0"" uri=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/ProtocolMessageCorrelation"" location=""Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation"" /> 
      </b:imports> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""HwsMessage""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property name=""ns0:TaskID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://tempuri.org/Hws_Task_Sample']/*[local-name()='HwsSection']/*[local-name()='TaskID']"" /> 
          <b:property name=""ns0:ScheduleInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://tempuri.org/Hws_Task_Sample']/*[local-name()='HwsSection']/*[local-name()='ActionInstanceID']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence minOccurs=""1"" maxOccurs=""1""> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""HwsSection""> 
          <xs:complexType> 
            <xs:sequence minOccurs=""1"" maxOccurs=""1""> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActivityFlowID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""TaskID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""TaskDescription"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActionTypeID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActionInstanceID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""InitiatingActor"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActorElementXPath"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""TargetActor"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActivityModelTypeID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" default=""0"" name=""ActivityModelStepID"" type=""xs:int"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""TaskProperties""> 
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
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ActivityModelInstanceID"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""HwsWebServiceUrl"" type=""xs:string"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""TaskStatus""> 
                <xs:simpleType final=""restriction""> 
                  <xs:restriction base=""xs:string""> 
                    <xs:enumeration value=""NotStarted"" /> 
                    <xs:enumeration value=""InProgress"" /> 
                    <xs:enumeration value=""Completed"" /> 
                    <xs:enumeration value=""Waiting"" /> 
                    <xs:enumeration value=""Deferred"" /> 
                    <xs:enumeration value=""Accepted"" /> 
                    <xs:enumeration value=""Tentative"" /> 
                    <xs:enumeration value=""Declined"" /> 
                  </xs:restriction> 
                </xs:simpleType> 
              </xs:element> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" default=""0"" name=""PercentageComplete"" type=""xs:nonNegativeInteger"" /> 
              <xs:element minOccurs=""1"" maxOccurs=""1"" name=""NumberOfResponses"" type=""xs:string"" /> 
              <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Reassignment""> 
                <xs:complexType> 
                  <xs:sequence minOccurs=""0"" maxOccurs=""1""> 
                    <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ReassignedByActor"" type=""xs:string"" /> 
                    <xs:element name=""FromTaskID"" type=""xs:string"" /> 
                  </xs:sequence> 
                </xs:complexType> 
              </xs:element> 
            </xs:sequence> 
            <xs:attribute fixed=""Hws_Task"" name=""HwsMessageType"" type=""xs:string"" use=""required"" /> 
          </xs:complexType> 
        </xs:element> 
        <xs:element name=""ActionSection""> 
          <xs:complexType /> 
        </xs:element> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Payloads""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Payload"" nillable=""true""> 
                <xs:complexType mixed=""true""> 
                  <xs:sequence> 
                    <xs:any minOccurs=""0"" maxOccurs=""unbounded"" processContents=""skip"" /> 
                  </xs:sequence> 
                  <xs:attribute name=""ID"" type=""xs:string"" /> 
                </xs:complexType> 
              </xs:element> 
            </xs:sequence> 
          </xs:complexType> 
        </xs:element> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        // Typed as the ProtocolMessageCorrelation property schema that the ns0 import and
        // SchemaReferenceAttribute name, and initialised to null here.
        private static Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation _protocolMessageCorrelationReference = null;
        
        // Takes no arguments because all schema data is static or constant, so nothing needs
        // setting up per instance.
        public Hws_Task() {
        }
        
        public override string XmlContent {
            // Returns the constant unchanged on every call. Its XML declaration says utf-16, which
            // matches how .NET holds strings in memory.
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // A fresh array is built on each call, so a caller that changes the returned array
                // cannot alter the root list seen by later callers. The single entry must match
                // both SchemaRootsAttribute and the root_reference in the schema text.
                string[] _RootElements = new string [1];
                _RootElements[0] = "HwsMessage";
                return _RootElements;
            }
        }
        
        // Reads and writes the static _rawSchema, so a value set through any instance is returned
        // by every other instance.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
}
