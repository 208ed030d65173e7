/*
 * Defines four BizTalk XML schemas and three message context properties used by the approval
 * flow's messages. Each schema class carries its XSD as a string constant and returns it through
 * XmlContent. Each also names its document roots through RootNodes and keeps a per-class static
 * slot behind RawSchema, which the SchemaBase machinery reads and writes. ApprovalTimeoutMessage
 * and CompletionMessage expose child elements as distinguished fields. ApproveRequest promotes
 * three values into ApproveRequestPropertySchema, whose three elements are represented by the
 * ActivityFlowID, RuleID and InstanceID property classes. The namespace strings, XPaths, property
 * names and GUIDs repeated across attributes, schema text and classes must be changed together, or
 * the pieces stop matching.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    // Schema for a root named Root holding seven required string children: ServiceName,
    // ActivityFlowID, TargetDevice, TargetUser, Approver, Status and Reason. Each
    // DistinguishedFieldAttribute mirrors a b:property distinguished entry in the schema text,
    // giving orchestration code typed access to that child by name. The XPaths test local-name()
    // and namespace-uri() instead of prefixes. For a document written as <x:Root
    // xmlns:x="...ApprovalTimeoutMessage"><Status>..</Status></x:Root>, the Status path still
    // matches whatever prefix is used.
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "ActivityFlowID", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Status", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='Status' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Reason", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='Reason' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"Root"})]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "TargetDevice", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='TargetDevice' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "TargetUser", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='TargetUser' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage", @"Root")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "ServiceName", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='ServiceName' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "Approver", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='Approver' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [global::System.SerializableAttribute()]
    public sealed class ApprovalTimeoutMessage : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so whatever is stored through RawSchema is shared by every
        // ApprovalTimeoutMessage instance rather than held per object; it stays null until the
        // setter runs.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The schema declares no elementFormDefault, so it defaults to unqualified and the child
        // elements sit in no namespace; that is why every XPath ends with namespace-uri()=''. The
        // xs:sequence fixes the order, and with no minOccurs every child must appear exactly once,
        // so a message missing Reason or placing Status before Approver fails validation.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Root"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='ServiceName' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='ActivityFlowID' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='TargetDevice' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='TargetUser' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='Approver' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='Status' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApprovalTimeoutMessage']/*[local-name()='Reason' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""ServiceName"" type=""xs:string"" />
        <xs:element name=""ActivityFlowID"" type=""xs:string"" />
        <xs:element name=""TargetDevice"" type=""xs:string"" />
        <xs:element name=""TargetUser"" type=""xs:string"" />
        <xs:element name=""Approver"" type=""xs:string"" />
        <xs:element name=""Status"" type=""xs:string"" />
        <xs:element name=""Reason"" type=""xs:string"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        // This class adds no instance fields; everything it describes lives in the static constant
        // and the static RawSchema slot.
        public ApprovalTimeoutMessage() {
        }
        
        // Returns the embedded XSD text unchanged; the b:properties annotation inside it must
        // agree with the DistinguishedFieldAttribute list on the class.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // A new array is built on each read, so a caller that edits the returned array cannot
        // change what later callers see. Its single entry matches the SchemaRootsAttribute and the
        // one top-level element declared in the XSD.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Root";
                return _RootElements;
            }
        }
        
        // Storage hook for SchemaBase: the getter returns the static field and the setter
        // overwrites it, so a value set through any instance is visible through all of them.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
    
    // Schema for an Approval root containing one required ApprovalRules element that carries the
    // approval's fields. The three PropertyAttribute entries map ApprovalRules/ActivityFlowID,
    // RuleID and InstanceID to the matching property classes. SchemaReferenceAttribute ties this
    // schema to ApproveRequestPropertySchema, where those properties are declared. These XPaths
    // descend two levels, Approval then ApprovalRules, and only the root is in the target
    // namespace.
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema", typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema))]
    [global::Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.RuleID), XPath = @"/*[local-name()='Approval' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest']/*[local-name()='ApprovalRules' and namespace-uri()='']/*[local-name()='RuleID' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ActivityFlowID), XPath = @"/*[local-name()='Approval' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest']/*[local-name()='ApprovalRules' and namespace-uri()='']/*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest", @"Approval")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"Approval"})]
    [global::Microsoft.XLANGs.BaseTypes.PropertyAttribute(typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InstanceID), XPath = @"/*[local-name()='Approval' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest']/*[local-name()='ApprovalRules' and namespace-uri()='']/*[local-name()='InstanceID' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    public sealed class ApproveRequest : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Per-class slot behind RawSchema; it is separate from the other schema classes' slots
        // because each class declares its own static field.
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The b:imports entry binds prefix ns0 to the property schema's namespace, and each
        // b:property name such as ns0:RuleID must resolve to an element declared there. Inside
        // ApprovalRules the sequence order is fixed, and elements without minOccurs are required.
        // ExpireTime is optional, but once present it needs Days, Hours, Minutes and Seconds in
        // that order, e.g.
        // <ExpireTime><Days>1</Days><Hours>0</Hours><Minutes>30</Minutes><Seconds>0</Seconds></ExpireTime>.
        // Every leaf is xs:string, so Cost or the time parts are not checked as numbers here.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:ns0=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema"" xmlns=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:imports>
        <b:namespace prefix=""ns0"" uri=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema"" location=""Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema"" />
      </b:imports>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""Approval"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property name=""ns0:ActivityFlowID"" xpath=""/*[local-name()='Approval' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest']/*[local-name()='ApprovalRules' and namespace-uri()='']/*[local-name()='ActivityFlowID' and namespace-uri()='']"" />
          <b:property name=""ns0:RuleID"" xpath=""/*[local-name()='Approval' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest']/*[local-name()='ApprovalRules' and namespace-uri()='']/*[local-name()='RuleID' and namespace-uri()='']"" />
          <b:property name=""ns0:InstanceID"" xpath=""/*[local-name()='Approval' and namespace-uri()='http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest']/*[local-name()='ApprovalRules' and namespace-uri()='']/*[local-name()='InstanceID' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""ApprovalRules"">
          <xs:complexType>
            <xs:sequence>
              <xs:element name=""ActivityFlowID"" type=""xs:string"" />
              <xs:element name=""RuleID"" type=""xs:string"" />
              <xs:element name=""InstanceID"" type=""xs:string"" />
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
              <xs:element name=""Requester"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""TargetUser"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""TargetMachine"" type=""xs:string"" />
              <xs:element name=""Cost"" type=""xs:string"" />
              <xs:element name=""Service"" type=""xs:string"" />
              <xs:element name=""ApprovingActor"" type=""xs:string"" />
              <xs:element name=""Result"" type=""xs:string"" />
              <xs:element name=""Reason"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""InfoPathEnabled"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""InfoPathTemplateLink"" type=""xs:string"" />
              <xs:element minOccurs=""0"" maxOccurs=""1"" name=""InfoPathData"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""EvaluatedApprover"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""ServiceID"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""ServicePlan"" type=""xs:string"" />
              <xs:element minOccurs=""0"" name=""ServicePlanID"" type=""xs:string"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public ApproveRequest() {
        }
        
        // Returns the XSD with its ns0 import; the promoted-property XPaths inside it must match
        // the PropertyAttribute XPaths on the class.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a one-element array holding Approval on each call, matching SchemaRootsAttribute
        // and the single top-level xs:element.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Approval";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
    
    /// <summary>
    /// Property schema rather than a document schema: its three top-level elements, ActivityFlowID,
    /// RuleID and InstanceID, each define a string context property instead of a message root.
    /// SchemaRootsAttribute lists all three, and ApproveRequest refers to them through its ns0
    /// prefix.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"ActivityFlowID", "RuleID", "InstanceID"})]
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Property)]
    public sealed class ApproveRequestPropertySchema : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Each element's b:fieldInfo propertyGuid has the same value as the PropertyGuidAttribute
        // on the matching property class below; changing one without the other breaks the link
        // between the schema element and its class. The schema_type="property" annotation agrees
        // with SchemaTypeEnum.Property on the class.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:schemaInfo schema_type=""property"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" />
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""ActivityFlowID"" type=""xs:string"">
    <xs:annotation>
      <xs:appinfo>
        <b:fieldInfo propertyGuid=""b87f291a-108d-4f08-8983-a1785aa155e3"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" />
      </xs:appinfo>
    </xs:annotation>
  </xs:element>
  <xs:element name=""RuleID"" type=""xs:string"">
    <xs:annotation>
      <xs:appinfo>
        <b:fieldInfo propertyGuid=""ede269c9-0691-424b-a4cb-596feb4716bb"" />
      </xs:appinfo>
    </xs:annotation>
  </xs:element>
  <xs:element name=""InstanceID"" type=""xs:string"">
    <xs:annotation>
      <xs:appinfo>
        <b:fieldInfo propertyGuid=""77cd5e98-e467-4641-ab41-5280191cd138"" />
      </xs:appinfo>
    </xs:annotation>
  </xs:element>
</xs:schema>";
        
        public ApproveRequestPropertySchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns three names in declaration order, so index 0 is ActivityFlowID, index 1 RuleID
        // and index 2 InstanceID. A property added to the XSD needs a matching entry here, another
        // in SchemaRootsAttribute, and a new property class.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [3];
                _RootElements[0] = "ActivityFlowID";
                _RootElements[1] = "RuleID";
                _RootElements[2] = "InstanceID";
                return _RootElements;
            }
        }
        
        // Same static storage pattern as the document schemas, scoped to this class alone.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }

    /// <summary>
    /// Context property for ActivityFlowID in the ApproveRequestPropertySchema namespace;
    /// ApproveRequest maps it to ApprovalRules/ActivityFlowID. PropertyTypeAttribute gives the XSD
    /// type string and the .NET type System.String, which the Type override below must agree with.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.PropertyTypeAttribute(@"ActivityFlowID", @"http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema", @"string", @"System.String")]
    [global::Microsoft.XLANGs.BaseTypes.PropertyGuidAttribute(@"b87f291a-108d-4f08-8983-a1785aa155e3")]
    public sealed class ActivityFlowID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        /// <summary>
        /// Qualified name built once per type from the local name ActivityFlowID and the property
        /// schema's target namespace; both parts must equal the element name and targetNamespace in
        /// that schema for the property to line up with it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private static global::System.Xml.XmlQualifiedName _QName = new global::System.Xml.XmlQualifiedName("ActivityFlowID", "http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema");
        
        /// <summary>
        /// Any read raises NotSupportedException, so the value type is available only through the
        /// Type override.
        /// </summary>
        private static string PropertyValueType {
            get {
                throw new global::System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// Returns the single cached qualified name, so every instance reports the same name.
        /// </summary>
        public override global::System.Xml.XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        /// <summary>
        /// Always string, matching XsdType string in the PropertyAttribute on ApproveRequest and
        /// the xs:string type in the property schema.
        /// </summary>
        public override global::System.Type Type {
            get {
                return typeof(string);
            }
        }
    }
    
    /// <summary>
    /// Context property for RuleID, mapped from ApprovalRules/RuleID of an ApproveRequest message;
    /// its GUID and qualified name mirror the RuleID element of ApproveRequestPropertySchema, in
    /// the same way as ActivityFlowID above.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.PropertyTypeAttribute(@"RuleID", @"http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema", @"string", @"System.String")]
    [global::Microsoft.XLANGs.BaseTypes.PropertyGuidAttribute(@"ede269c9-0691-424b-a4cb-596feb4716bb")]
    public sealed class RuleID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        /// <summary>
        /// Pairs RuleID with the property schema namespace; a change to either part would no longer
        /// match the schema element.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private static global::System.Xml.XmlQualifiedName _QName = new global::System.Xml.XmlQualifiedName("RuleID", "http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema");
        
        /// <summary>
        /// Reading it throws NotSupportedException, as in the other property classes.
        /// </summary>
        private static string PropertyValueType {
            get {
                throw new global::System.NotSupportedException();
            }
        }
        
        public override global::System.Xml.XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        /// <summary>
        /// String, as declared by xs:string on the RuleID element.
        /// </summary>
        public override global::System.Type Type {
            get {
                return typeof(string);
            }
        }
    }
    
    /// <summary>
    /// Context property for InstanceID, mapped from ApprovalRules/InstanceID; it has the same shape
    /// as RuleID and ActivityFlowID and differs only in local name and GUID.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.PropertyTypeAttribute(@"InstanceID", @"http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema", @"string", @"System.String")]
    [global::Microsoft.XLANGs.BaseTypes.PropertyGuidAttribute(@"77cd5e98-e467-4641-ab41-5280191cd138")]
    public sealed class InstanceID : global::Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        /// <summary>
        /// Local name InstanceID in the property schema namespace, created once and shared by all
        /// instances.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private static global::System.Xml.XmlQualifiedName _QName = new global::System.Xml.XmlQualifiedName("InstanceID", "http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequestPropertySchema");
        
        private static string PropertyValueType {
            get {
                throw new global::System.NotSupportedException();
            }
        }
        
        public override global::System.Xml.XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        /// <summary>
        /// String, matching the xs:string InstanceID element.
        /// </summary>
        public override global::System.Type Type {
            get {
                return typeof(string);
            }
        }
    }
    
    // Schema for a Root with five children exposed as distinguished fields. Every XPath repeats
    // this schema's own target namespace URI exactly. An edit to that URI must be made together in
    // the SchemaAttribute, all five XPaths and the XSD text, or the fields stop matching
    // documents.
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "ServiceName", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='ServiceName' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "ActivityFlowID", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage", @"Root")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "TargetDevice", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='TargetDevice' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {"Root"})]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "TargetUser", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='TargetUser' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "MessageText", XPath = @"/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='MessageText' and namespace-uri()='']", XsdType = @"string")]
    [global::Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(global::Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    public sealed class CompletionMessage : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [global::System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // MessageText comes first and has minOccurs 0, so it may be omitted, but when present it
        // must precede ServiceName; the other four children are required and in fixed order. For
        // example, a Root holding ServiceName, ActivityFlowID, TargetDevice and TargetUser is
        // valid, while one with MessageText after TargetUser is not. As in ApprovalTimeoutMessage,
        // the children are unqualified and so match namespace-uri()=''.
        [global::System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""Root"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='ServiceName' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='ActivityFlowID' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='TargetDevice' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='TargetUser' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Root' and namespace-uri()='http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage']/*[local-name()='MessageText' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""MessageText"" type=""xs:string"" />
        <xs:element name=""ServiceName"" type=""xs:string"" />
        <xs:element name=""ActivityFlowID"" type=""xs:string"" />
        <xs:element name=""TargetDevice"" type=""xs:string"" />
        <xs:element name=""TargetUser"" type=""xs:string"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public CompletionMessage() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Rebuilds a one-element array holding Root on every call, in step with
        // SchemaRootsAttribute.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Root";
                return _RootElements;
            }
        }
        
        // Reads and writes the static slot, so a value set here is shared by every
        // CompletionMessage instance.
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
