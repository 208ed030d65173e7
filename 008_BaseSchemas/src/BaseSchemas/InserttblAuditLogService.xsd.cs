/*
 * Describes an XML schema for an audit-log insert with two roots: a request, ReqRoot, that carries
 * one tblAuditLog row as nine string attributes, and a response, RespRoot, that carries a single
 * Success element. The outer class exposes the whole schema text with both roots. The nested
 * ReqRoot and RespRoot classes return the same text but name one root each, so a message can be
 * typed by one document kind. Each of the three classes holds its own static RawSchema slot, which
 * the SchemaBase machinery reads and writes.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using Microsoft.XLANGs.BaseTypes;
    
    
    // The class-level attributes mark this as a document schema with two roots and promote nine
    // distinguished fields. Each field name is the dotted element path with the attribute name
    // last; for example, "sync.after.tblAuditLog.State" maps to the State attribute of
    // tblAuditLog. The XPaths here repeat the b:property entries inside _strSchema, so adding,
    // renaming or removing an attribute means changing the schema string, this list and the
    // matching list on ReqRoot together.
    [SchemaType(SchemaTypeEnum.Document)]
    [System.SerializableAttribute()]
    [SchemaRoots(new string[] {@"ReqRoot", @"RespRoot"})]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.Source", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='Source' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.ServiceID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='ServiceID' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.TargetActor", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='TargetActor' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.TargetDevice", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='TargetDevice' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.InitiatingActor", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='InitiatingActor' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.ActivityFlowID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.State", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='State' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.Message", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='Message' and namespace-uri()='']", XsdType = @"string")]
    [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.MessageDetails", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='MessageDetails' and namespace-uri()='']", XsdType = @"string")]
    public sealed class InserttblAuditLogService : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Holds whatever object the SchemaBase machinery stores through RawSchema. Because it is
        // static, every instance of the outer class shares it. The nested ReqRoot and RespRoot
        // classes declare their own field with the same name, so each of the three classes keeps a
        // separate value.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The schema puts elements in the AuditLogInsert target namespace (elementFormDefault
        // qualified) but leaves attributes unqualified. That is why every distinguished-field
        // XPath tests the element steps against the target namespace and the final @* step against
        // namespace-uri()=''. Under ReqRoot, sync is required exactly once, and after and
        // tblAuditLog are each optional, so a request can hold at most one row. Each of the nine
        // attributes is an xs:string declared with default "*". The updategram:Prefix annotations
        // on sync and after tie those elements to the updategram namespace with prefix updg.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:tns=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" attributeFormDefault=""unqualified"" elementFormDefault=""qualified"" targetNamespace=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""ReqRoot""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='ServiceID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='ActivityFlowID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='InitiatingActor' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='TargetActor' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='TargetDevice' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='Source' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='Message' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='MessageDetails' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='State' and namespace-uri()='']"" /> 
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
                    <xs:element minOccurs=""0"" maxOccurs=""1"" name=""tblAuditLog""> 
                      <xs:complexType> 
                        <xs:attribute default=""*"" name=""ServiceID"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""ActivityFlowID"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""InitiatingActor"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""TargetActor"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""TargetDevice"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""Source"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""State"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""Message"" type=""xs:string"" /> 
                        <xs:attribute default=""*"" name=""MessageDetails"" type=""xs:string"" /> 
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
        
        // Takes no arguments and sets nothing; all state is static or constant.
        public InserttblAuditLogService() {
        }
        
        // Returns the full schema text, both roots included. The nested ReqRoot and RespRoot
        // classes return this same constant.
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Lists the roots in the same order as the SchemaRoots attribute on the class: ReqRoot
        // first, then RespRoot.
        public override string[] RootNodes {
            get {
                // A new array is built on every call, so a caller that changes the returned array
                // cannot alter what later callers see.
                string[] _RootElements = new string[2];
                _RootElements[0] = "ReqRoot";
                _RootElements[1] = "RespRoot";
                return _RootElements;
            }
        }
        
        // Reads and writes the static _rawSchema directly, with no locking or checks. A value set
        // through any instance of this class is seen by all of its instances.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // Types a message as the request document alone. The Schema attribute pairs the target
        // namespace with the root name ReqRoot, which is how the document kind is recognised. The
        // distinguished fields repeat the nine on the outer class, listed in a different order.
        // Each one reaches an attribute through sync, after and tblAuditLog. If after or
        // tblAuditLog is absent, which the schema allows, the XPath selects no node.
        [Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert",@"ReqRoot")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"ReqRoot"})]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.Source", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='Source' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.ServiceID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='ServiceID' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.TargetActor", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='TargetActor' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.InitiatingActor", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='InitiatingActor' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.ActivityFlowID", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='ActivityFlowID' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.Message", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='Message' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.MessageDetails", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='MessageDetails' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.State", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='State' and namespace-uri()='']", XsdType = @"string")]
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute(typeof(System.String), "sync.after.tblAuditLog.TargetDevice", XPath = @"/*[local-name()='ReqRoot' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='sync' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='after' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/*[local-name()='tblAuditLog' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert']/@*[local-name()='TargetDevice' and namespace-uri()='']", XsdType = @"string")]
        public sealed class ReqRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate from the outer class's static field of the same name. It is shared only by
            // ReqRoot instances.
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            // Takes no arguments; all state is static or inherited from the outer constant.
            public ReqRoot() {
            }
            
            // Returns the outer class's _strSchema, so the text includes both root elements.
            // RootNodes and the Schema attribute are what limit this class to ReqRoot.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Names only ReqRoot, even though XmlContent also defines RespRoot.
            public override string[] RootNodes {
                get {
                    // A fresh one-element array is built on each call, so the result is never
                    // shared.
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "ReqRoot";
                    return _RootElements;
                }
            }
            
            // Backed by ReqRoot's own static field, so values stored here are kept apart from the
            // outer class and from RespRoot.
            protected override object RawSchema {
                get {
                    return _rawSchema;
                }
                set {
                    _rawSchema = value;
                }
            }
        }
        
        // Types a message as the response document. RespRoot holds one Success element of type
        // xs:anyType. Because it has no minOccurs or maxOccurs, it appears exactly once, and the
        // schema puts no limit on what it contains. This class declares no distinguished fields,
        // so nothing in the response is promoted for direct access.
        [Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert",@"RespRoot")]
        [System.SerializableAttribute()]
        [SchemaRoots(new string[] {@"RespRoot"})]
        public sealed class RespRoot : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // Separate from the outer class's static field and from ReqRoot's, and shared only by
            // RespRoot instances.
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            // Takes no arguments and sets nothing.
            public RespRoot() {
            }
            
            // Returns the same shared text as the outer class and ReqRoot. RootNodes and the
            // Schema attribute narrow it to RespRoot.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Names only RespRoot.
            public override string[] RootNodes {
                get {
                    // Builds a new array on each call, as the other two classes do.
                    string[] _RootElements = new string[1];
                    _RootElements[0] = "RespRoot";
                    return _RootElements;
                }
            }
            
            // Reads and writes RespRoot's own static slot, with no checks.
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
