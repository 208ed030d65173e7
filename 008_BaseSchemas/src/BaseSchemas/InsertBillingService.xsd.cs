/*
 * Defines an XML message schema for inserting a billing record, with a request root ReqRoot and a
 * response root RespRoot, and stores the schema as one XSD text constant. The outer class exposes
 * that schema with both roots. The nested ReqRoot and RespRoot classes return the same text but
 * report only their own root, so each can serve as a separate message type. Five string attributes
 * of the Billing element become distinguished fields in two places: DistinguishedField attributes
 * on the outer class and on ReqRoot, and b:property entries inside the XSD. Each of the three
 * classes keeps its own static slot for the schema object passed through RawSchema.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    // The five DistinguishedField attributes below must stay in step with the b:property entries
    // in the XSD text and with their copies on ReqRoot, so renaming or moving a Billing attribute
    // means editing all three places. Each XPath matches elements by local-name and the target
    // namespace because elementFormDefault is qualified. It matches the attribute with an empty
    // namespace because attributeFormDefault is unqualified.
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.ActivityFlowID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.ServiceID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='ServiceID' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.Initiator", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='Initiator' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.BilledActions", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='BilledActions' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.TotalCost", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='TotalCost' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"ReqRoot", @"RespRoot"})]
    [Serializable]
    public sealed class InsertBillingService : Microsoft.XLANGs.BaseTypes.SchemaBase {
        // This field is static, so the value set through RawSchema is shared by every instance of
        // the outer class. The nested classes each declare their own field, and none of the three
        // shares it.
        [NonSerialized]
        private static object _rawSchema;
        
        // All three classes return this text from XmlContent. sync must occur exactly once, but
        // after and Billing are each optional (0..1). A valid ReqRoot can therefore have no
        // Billing element, and then none of the five distinguished XPaths selects a node. The
        // updategram:Prefix annotations on sync and after link them to the SQL Server XML
        // updategram namespace with the prefix updg. Every Billing attribute, TotalCost included,
        // is typed xs:string, so schema validation applies no numeric check. RespRoot holds a
        // single required Success element of xs:anyType, which accepts any content.
        [NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" attributeFormDefault=""unqualified"" elementFormDefault=""qualified"" targetNamespace=""http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""ReqRoot""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='ActivityFlowID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='ServiceID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='Initiator' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='BilledActions' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='TotalCost' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element xmlns:updategram=""urn:schemas-microsoft-com:xml-updategram"" updategram:Prefix=""updg"" minOccurs=""1"" maxOccurs=""1"" name=""sync""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element updategram:Prefix=""updg"" minOccurs=""0"" maxOccurs=""1"" name=""after""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Billing""> 
                      <xs:complexType> 
                        <xs:attribute name=""ActivityFlowID"" type=""xs:string"" /> 
                        <xs:attribute name=""ServiceID"" type=""xs:string"" /> 
                        <xs:attribute name=""Initiator"" type=""xs:string"" /> 
                        <xs:attribute name=""BilledActions"" type=""xs:string"" /> 
                        <xs:attribute name=""TotalCost"" type=""xs:string"" /> 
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

        // The constructor does no setup. The class has no instance fields, so all instances behave
        // the same.
        public InsertBillingService() {
        }
        
        // This returns the constant, so every call yields the same text, which declares both root
        // elements.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // The property builds a new array on each read, so a caller that changes the
                // returned array does not change what later callers get.
                string[] _RootElements = new string [2];
                // The order is ReqRoot, then RespRoot, the same as in the SchemaRoots attribute on
                // this class.
                _RootElements[0] = "ReqRoot";
                _RootElements[1] = "RespRoot";
                return _RootElements;
            }
        }
        
        // This is the storage behind the schema object that the base class reads and writes. It
        // starts as null and holds the last value assigned, shared across all instances of the
        // outer class.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            // Assigning here replaces the value for every instance of the outer class, because the
            // backing field is static.
            set {
                _rawSchema = value;
            }
        }
        
        // The Schema attribute pairs the target namespace with the ReqRoot element, which gives
        // the namespace#root message type for this nested class. The five distinguished fields
        // repeat the outer class's attributes, so code typed against ReqRoot alone can use the
        // same named fields. Their XPaths must match the outer copies exactly.
        [Schema(@"http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable",@"ReqRoot")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.ActivityFlowID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.ServiceID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='ServiceID' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.Initiator", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='Initiator' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.BilledActions", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='BilledActions' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedField(typeof(System.String), "sync.after.Billing.TotalCost", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/*[local-name()='Billing' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable']/@*[local-name()='TotalCost' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"ReqRoot"})]
        [Serializable]
        public sealed class ReqRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            // ReqRoot has its own static slot, separate from the outer class's slot and from
            // RespRoot's, so schema objects stored for different roots do not overwrite each
            // other.
            [NonSerialized]
            private static object _rawSchema;
            
            public ReqRoot() {
            }
            
            // A nested class can read the outer class's private constant. ReqRoot therefore
            // returns the whole XSD, RespRoot's declaration included, and RootNodes is what limits
            // it to one root.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    // The property builds a one-element array on each read and names only ReqRoot,
                    // which matches this class's SchemaRoots attribute.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "ReqRoot";
                    return _RootElements;
                }
            }
            
            // This follows the same pattern as the outer RawSchema, but reads and writes ReqRoot's
            // own static field.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                // A value assigned here affects only ReqRoot instances.
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // RespRoot has no DistinguishedField attributes because its only child, Success, is
        // xs:anyType and has no attributes declared for it. Together with the namespace, the
        // Schema attribute identifies the RespRoot element as this class's message type.
        [Schema(@"http://microsoft.com/Services/ZeroTouch/BaseSchemas/InsertBillingTable",@"RespRoot")]
        [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {@"RespRoot"})]
        [Serializable]
        public sealed class RespRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            // RespRoot has its own static cache, separate from both the outer class and ReqRoot.
            [NonSerialized]
            private static object _rawSchema;
            
            public RespRoot() {
            }
            
            // This returns the same full schema text as the other two classes. RootNodes below
            // limits it to the RespRoot element.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    // The property builds a new one-element array on each read, holding only
                    // RespRoot, which matches this class's SchemaRoots attribute.
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "RespRoot";
                    return _RootElements;
                }
            }
            
            // The same static-slot pattern applies here, and the field is visible only to RespRoot
            // instances.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                // Assigning here changes the stored object for every RespRoot instance at once.
                set {
                    _rawSchema = value;
                }
            }
        }
    }
}
