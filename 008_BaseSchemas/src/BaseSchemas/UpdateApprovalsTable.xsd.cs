/*
 * Defines the BizTalk document schema for one stored-procedure exchange: a request root carrying a
 * single UpdateApprovalRequest element with five optional string attributes, and a response root
 * holding one Success element of any type. The outer class describes both roots over one embedded
 * XSD string. The nested ReqRoot and RespRoot classes return that same XSD text but each names
 * only its own root, so a message can be typed as just the request or just the response. Each
 * class keeps its own static slot for the runtime's parsed form of the schema, so the three
 * classes never share that cached object.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"ReqRoot", @"RespRoot"})]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.RuleID", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='RuleID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.InstanceID", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='InstanceID' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.Status", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='Status' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.Reason", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='Reason' and namespace-uri()='']")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.FlowID", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='FlowID' and namespace-uri()='']")]
    public sealed class UpdateApprovalsTable : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static backing store for RawSchema, so whatever the base class stores there is shared by
        // every instance of UpdateApprovalsTable. ReqRoot and RespRoot each declare their own
        // separate field of the same name.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The sqlScript annotation records an exec of the UpdateApprovalRequest procedure with all
        // five parameters passed as NULL. The attribute names FlowID, InstanceID, Reason, RuleID
        // and Status line up with those parameters. None of the attributes is marked required, so
        // a request may omit any of them. ReqRoot must contain exactly one UpdateApprovalRequest
        // (minOccurs and maxOccurs are both 1). RespRoot's Success element is xs:anyType, so its
        // content is not constrained. If this text changes, the class-level attributes and the
        // nested classes must be changed to match.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" attributeFormDefault=""unqualified"" elementFormDefault=""qualified"" targetNamespace=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable"" version=""1.0"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <msbtssql:sqlScript value=""exec [UpdateApprovalRequest] @FlowID=NULL, @InstanceID=NULL, @Reason=NULL, @RuleID=NULL, @Status=NULL"" xmlns:msbtssql=""http://schemas.microsoft.com/BizTalk/2003"" /> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""ReqRoot""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='FlowID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='InstanceID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='Reason' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='RuleID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='Status' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""UpdateApprovalRequest""> 
          <xs:complexType> 
            <xs:attribute name=""FlowID"" type=""xs:string"" /> 
            <xs:attribute name=""InstanceID"" type=""xs:string"" /> 
            <xs:attribute name=""Reason"" type=""xs:string"" /> 
            <xs:attribute name=""RuleID"" type=""xs:string"" /> 
            <xs:attribute name=""Status"" type=""xs:string"" /> 
          </xs:complexType> 
        </xs:element> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:element name=""RespRoot""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""Success"" type=""xs:anyType"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        // Has nothing to initialise, because all state lives in the static _rawSchema field and
        // the constant schema text.
        public UpdateApprovalsTable() {
        }
        
        // Returns the constant XSD unchanged on every call, so every instance reports identical
        // schema content.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Builds a new array on each call, so a caller that edits the returned array does
                // not change what later calls return. The order, ReqRoot then RespRoot, follows
                // the element order in the XSD.
                string[] _RootElements = new string [2];
                _RootElements[0] = "ReqRoot";
                _RootElements[1] = "RespRoot";
                return _RootElements;
            }
        }
        
        // The override only reads and writes the static field. Setting it on one instance
        // therefore replaces the value seen by every instance of this class, and a value of null
        // is stored as given.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Narrows the shared XSD to the ReqRoot element through its Schema and SchemaRoots
        // attributes. It repeats all five distinguished fields so they stay available when a
        // message is typed as this root alone.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable",@"ReqRoot")]
        [System.SerializableAttribute()]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"ReqRoot"})]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.RuleID", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='RuleID' and namespace-uri()='']")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.InstanceID", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='InstanceID' and namespace-uri()='']")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.Status", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='Status' and namespace-uri()='']")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.Reason", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='Reason' and namespace-uri()='']")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(string), "UpdateApprovalRequest.FlowID", XsdType=@"string", XPath=@"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/*[local-name()='UpdateApprovalRequest' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable']/@*[local-name()='FlowID' and namespace-uri()='']")]
        public sealed class ReqRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate from the outer class's _rawSchema: a value stored through ReqRoot.RawSchema
            // is not visible through UpdateApprovalsTable or RespRoot.
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public ReqRoot() {
            }
            
            // Returns the outer class's full XSD, including the RespRoot definition. Only
            // RootNodes and the class attributes restrict this type to the request root.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    // A one-element array built fresh on every call, holding only the request
                    // root's name.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ReqRoot";
                    return _RootElements;
                }
            }
            
            // Reads and writes only this nested class's static field, shared by all ReqRoot
            // instances.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Narrows the shared XSD to the RespRoot element. It declares no distinguished fields,
        // since the response root has no attributes and its single Success element has no fixed
        // type.
        [Microsoft.XLANGs.BaseTypes.Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/UpdateApprovalsTable",@"RespRoot")]
        [System.SerializableAttribute()]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"RespRoot"})]
        public sealed class RespRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Static store for RespRoot alone, independent of the request and outer schema
            // classes.
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public RespRoot() {
            }
            
            // Returns the same full XSD as the other two classes, so editing _strSchema changes
            // all three at once.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    // Sized for one entry because this type exposes only the response root.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "RespRoot";
                    return _RootElements;
                }
            }
            
            // Like the other two overrides, this holds no per-instance state. A value set through
            // any RespRoot instance replaces the value seen by all of them.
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
}
