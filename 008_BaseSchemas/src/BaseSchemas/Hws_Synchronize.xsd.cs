/*
 * Describes an XML schema for an HwsMessage document in the ZeroTouch Synchronization namespace,
 * for the BizTalk XLANG runtime. XmlContent hands back the schema text from a constant, and
 * RootNodes names its single root. RawSchema stores the parsed form in a static field, so every
 * instance shares one copy. A class-level attribute promotes ParentInstanceID from the
 * ActionInstanceID element inside HwsSection.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaType(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.Schema(@"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization",@"HwsMessage")]
    [Microsoft.XLANGs.BaseTypes.SchemaRoots(new string[] {"HwsMessage"})]
    [Microsoft.XLANGs.BaseTypes.SchemaReference("Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation", typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation))]
    [Microsoft.XLANGs.BaseTypes.Property(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), XPath = @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()='']", XsdType = @"string")]
    [System.SerializableAttribute()]
    public sealed class Hws_Synchronize : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // HwsSection and the optional Context element take any child content with
        // processContents="skip", so those children are not validated. HwsSection also requires
        // HwsMessageType with the fixed value Hws_Synchronize.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:ns0=""http://schemas.microsoft.com/Hws/2003/HwsPromotedProperties/ProtocolMessageCorrelation"" xmlns=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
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
          <b:property name=""ns0:ParentInstanceID"" xpath=""/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence minOccurs=""1"" maxOccurs=""1""> 
        <xs:element name=""HwsSection""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:any minOccurs=""0"" maxOccurs=""unbounded"" processContents=""skip"" /> 
            </xs:sequence> 
            <xs:attribute fixed=""Hws_Synchronize"" name=""HwsMessageType"" type=""xs:string"" use=""required"" /> 
          </xs:complexType> 
        </xs:element> 
        <xs:element name=""ActionSection""> 
          <xs:complexType> 
            <xs:sequence> 
              <xs:element minOccurs=""0"" name=""Context""> 
                <xs:complexType> 
                  <xs:sequence> 
                    <xs:any minOccurs=""0"" maxOccurs=""unbounded"" processContents=""skip"" /> 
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
        
        // Typed as ProtocolMessageCorrelation, the same type that the SchemaReference attribute
        // names and that the schema imports under the ns0 prefix.
        private static Microsoft.BizTalk.Hws.HwsPromotedProperties.ProtocolMessageCorrelation __DummyVar0;
        
        public Hws_Synchronize() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                // Each call builds a new one-element array, so a caller that edits the result does
                // not change what later calls return.
                string[] _RootElements = new string [1];
                _RootElements[0] = "HwsMessage";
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
}
