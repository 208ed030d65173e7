/*
 * Describes a document schema with a single root element, Root, holding nine optional string
 * fields in a fixed order. They run from ErrorNumber and ErrorMessage through the activity,
 * service and user identifiers to TargetDevice. The schema text is kept as a constant and returned
 * unchanged by XmlContent. RootNodes lists Root as the only root. The schema's parsed form is
 * stored through RawSchema in one static field shared by every instance.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using System.Xml.Serialization;
    using Microsoft.XLANGs.BaseTypes;


    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionSchema",@"Root")]
    [System.SerializableAttribute()]
    [SchemaRootsAttribute(new string[] {@"Root"})]
    public sealed class StandardExceptionSchema : global::Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so a value assigned through RawSchema on any instance is seen by every instance.
        // It is NonSerialized, so it is not written out with the object.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Each child has minOccurs 0 and maxOccurs 1, so a Root with no children is valid. Any
        // child that is present must appear at most once and in the listed order.
        [System.NonSerializedAttribute()]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionSchema"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionSchema"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""Root""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ErrorNumber"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ErrorMessage"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ErrorDescription"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ActivityFlowID"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ServiceName"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ServiceID"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""RequestingUser"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""TargetUser"" type=""xs:string"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""TargetDevice"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public StandardExceptionSchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // A new array is built on every call, so a caller that changes the returned array does not
        // affect later calls.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Root";
                return _RootElements;
            }
        }
        
        // Reads and writes the shared static _rawSchema rather than any per-instance field.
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
