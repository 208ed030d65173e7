/*
 * Supplies one XSD text with two root elements and exposes it through three schema classes. The
 * outer class lists both roots, while the nested ReqRoot and RespRoot classes list one each.
 * ReqRoot describes an XML updategram: a required sync element holding an optional after element,
 * which holds any number of Approvals rows, each with fourteen optional string attributes.
 * RespRoot holds a single Success element of any type. All three classes return the same text from
 * XmlContent and differ only in RootNodes and in the static field behind RawSchema, so each class
 * keeps its own cached schema object.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The root list here must agree with RootNodes below, which returns the same two names in the
    /// same order.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [System.SerializableAttribute()]
    [SchemaRoots(new string[] {@"ReqRoot", @"RespRoot"})]
    public sealed class InsertApprovalsService : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so one value serves every instance of the outer class; the nested classes each
        // declare their own field and do not share it.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Approvals has minOccurs 0, so a request with an empty after element, or with no after
        // element, still validates. Every attribute is xs:string without use=required, so values
        // such as Cost or Level get no numeric or presence checks.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/InsertApprovalsService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" attributeFormDefault=""unqualified"" elementFormDefault=""qualified"" targetNamespace=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/InsertApprovalsService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""ReqRoot""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element xmlns:updategram=""urn:schemas-microsoft-com:xml-updategram"" updategram:Prefix=""updg"" minOccurs=""1"" maxOccurs=""1"" name=""sync""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element updategram:Prefix=""updg"" minOccurs=""0"" maxOccurs=""1"" name=""after""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Approvals""> 
                      <xs:complexType> 
                        <xs:attribute name=""ActivityFlowID"" type=""xs:string"" /> 
                        <xs:attribute name=""RuleID"" type=""xs:string"" /> 
                        <xs:attribute name=""InstanceID"" type=""xs:string"" /> 
                        <xs:attribute name=""Level"" type=""xs:string"" /> 
                        <xs:attribute name=""Type"" type=""xs:string"" /> 
                        <xs:attribute name=""Rule"" type=""xs:string"" /> 
                        <xs:attribute name=""Text"" type=""xs:string"" /> 
                        <xs:attribute name=""Link"" type=""xs:string"" /> 
                        <xs:attribute name=""Requester"" type=""xs:string"" /> 
                        <xs:attribute name=""Cost"" type=""xs:string"" /> 
                        <xs:attribute name=""Service"" type=""xs:string"" /> 
                        <xs:attribute name=""ApprovingActor"" type=""xs:string"" /> 
                        <xs:attribute name=""Result"" type=""xs:string"" /> 
                        <xs:attribute name=""Reason"" type=""xs:string"" /> 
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
  <xs:element name=""RespRoot""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""Success"" type=""xs:anyType"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public InsertApprovalsService() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a fresh array on each read, so a caller that changes the returned array cannot
        // alter what later callers see.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string[2];
                _RootElements[0] = "ReqRoot";
                _RootElements[1] = "RespRoot";
                return _RootElements;
            }
        }
        
        // Plain storage for whatever the base class assigns; reads return null until it is first
        // set.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Binds the ReqRoot element in the target namespace as this class's single root.
        [Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/InsertApprovalsService",@"ReqRoot")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"ReqRoot"})]
        public sealed class ReqRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public ReqRoot() {
            }
            
            // Returns the outer class's full text, RespRoot included; the root is chosen by the
            // Schema attribute and RootNodes, not by trimming the text.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "ReqRoot";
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
        
        // Success is xs:anyType, so any content, or none, passes validation, though the element
        // itself must be present.
        [Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/InsertApprovalsService",@"RespRoot")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"RespRoot"})]
        public sealed class RespRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public RespRoot() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "RespRoot";
                    return _RootElements;
                }
            }
            
            // Backed by RespRoot's own static field, separate from the outer class's cache and the
            // ReqRoot cache.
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
