// Stands in for BizTalk Server 2004's Microsoft.XLANGs.BaseTypes (XLANG/s base types: messages, parts, schemas,
// property bases, enums and the metadata attributes the generated orchestration code carries).
using System;
using System.Collections.Generic;
using System.Xml;

namespace Microsoft.XLANGs.BaseTypes
{
    public enum EXLangSAccess { ePublic = 1, eInternal = 2, ePrivate = 4, EXLANGS_PUBLIC = 1 }

    [Flags]
    public enum EXLangSParameter
    {
        In = 1, ePort = 2, InOut = 4, ProducerOnly = 8, eSendTransmitted = 16, eUses = 32, eImplements = 64, eLinkType = 128,
        EXLANGS_OPERATION_RECEIVE = 66, EXLANGS_OPERATION_SEND = 34
    }

    public enum EXLangSMessageInfo { eNone = 0, eThirdKind = 4 }
    public enum EXLangSServiceInfo { eNone = 0, eLongRunning = 8, eDirectSubscription = 1, eDynamicCorrelationSets = 2, SERVICE_DESIGNER = 11 }
    public enum EXLangSCallCompensationInfo { eNone = 0, None = 0 }
    public enum Polarity { uses = 0, implements = 1 }
    public enum SchemaTypeEnum { Document = 0, Property = 1 }

    /// <summary>A message as the orchestration code sees it: parts plus a context of properties.</summary>
    [Serializable]
    public abstract class XLANGMessage
    {
        internal readonly Dictionary<Type, object> _properties = new Dictionary<Type, object>();

        public virtual void SetPropertyValue(Type propertyClass, object value) { _properties[propertyClass] = value; }

        public virtual object GetPropertyValueThrows(Type propertyClass)
        {
            object v;
            if (!_properties.TryGetValue(propertyClass, out v))
                throw new MissingPropertyException(propertyClass);
            return v;
        }
    }

    /// <summary>Thrown when a message's context lacks a property that is read.</summary>
    public class MissingPropertyException : Exception
    {
        public MissingPropertyException(Type property) : base("The property '" + property.FullName + "' does not exist in the message context.") { }
    }

    [Serializable]
    public abstract class XLANGPart
    {
        public abstract void LoadFrom(object source);
    }

    /// <summary>Base of schema classes: the generated subclass carries the XSD text and its attributes.</summary>
    [Serializable]
    public abstract class SchemaBase
    {
        public virtual string XmlContent { get { return null; } }
        public virtual string[] RootNodes { get { return new string[0]; } }
        protected virtual object RawSchema { get { return null; } set { } }
    }

    [Serializable]
    public abstract class PropertyBase
    {
        /// <summary>
        /// Unless a subclass overrides it, a property's XML name here is its CLR class name in its
        /// CLR namespace: SMTP.Subject gives the name Subject in the namespace SMTP. BizTalk's
        /// generated property classes instead give the name and target namespace of their property
        /// schema.
        /// </summary>
        public virtual XmlQualifiedName Name { get { return new XmlQualifiedName(GetType().Name, GetType().Namespace); } }
        /// <summary>
        /// Every property reports string unless it overrides this, as IsDependentOnParent does with
        /// bool. BizTalk's generated property classes report the type declared in their property
        /// schema.
        /// </summary>
        public virtual Type Type { get { return typeof(string); } }
    }

    [Serializable]
    public abstract class MessageDataPropertyBase : PropertyBase { }

    [Serializable]
    public abstract class PipelineBase
    {
        public virtual string XmlContent { get { return null; } }
        public virtual Guid VersionDependentGuid { get { return Guid.Empty; } }
    }

    /// <summary>Port property: the address of a dynamic send port.</summary>
    public sealed class Address : MessageDataPropertyBase { }

    public class PersistenceException : Exception
    {
        public PersistenceException() { }
        public PersistenceException(string message, Exception inner) : base(message, inner) { }
    }

    public class PublishMessageException : Exception
    {
        public PublishMessageException() { }
        public PublishMessageException(string message) : base(message) { }
    }

    // ---- attributes (metadata only; the stand-in reads Property, DistinguishedField, Schema, MessageType, DirectBinding) ----
    [AttributeUsage(AttributeTargets.Field)] public sealed class PortAttribute : Attribute { public PortAttribute(EXLangSParameter p) { } }
    /// <summary>
    /// From here to DotNetPartSchemaAttribute these attributes keep none of their constructor
    /// arguments, so reflecting over them yields no values. BizTalk's own metadata attributes carry
    /// those values for its runtime to read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)] public sealed class DirectBindingAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class OrderedDeliveryAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class LogicalBindingAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class PhysicalBindingAttribute : Attribute { public PhysicalBindingAttribute(Type pipeline) { } }
    public sealed class ServiceAttribute : Attribute { public ServiceAttribute(EXLangSAccess a, EXLangSServiceInfo i) { } }
    public sealed class ServicePortsAttribute : Attribute { public ServicePortsAttribute(EXLangSParameter[] p, Type[] t, string[] n, Type[] x) { } }
    public sealed class ServiceCallTreeAttribute : Attribute { public ServiceCallTreeAttribute(Type[] a, Type[] b, Type[] c) { } }
    public sealed class StaticSubscriptionAttribute : Attribute { public StaticSubscriptionAttribute(int a, string port, string op, int b, int c, bool d) { } }
    public sealed class StaticConvoyAttribute : Attribute { public StaticConvoyAttribute(int a, Type[] t) { } }
    public sealed class BPELExportableAttribute : Attribute { public BPELExportableAttribute(bool b) { } }
    public sealed class CallCompensationAttribute : Attribute { public CallCompensationAttribute(EXLangSCallCompensationInfo i, string[] a, string[] b) { } }
    public sealed class ServiceParameterAttribute : Attribute { public ServiceParameterAttribute(EXLangSParameter p, string n) { } }
    public sealed class PortTypeAttribute : Attribute { public PortTypeAttribute(EXLangSAccess a, string s) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class PortTypeOperationAttribute : Attribute { public PortTypeOperationAttribute(string name, Type[] t, string[] s) { } }
    public sealed class CorrelationTypeAttribute : Attribute { public CorrelationTypeAttribute(EXLangSAccess a, string[] p) { } public CorrelationTypeAttribute(string s) { } }
    public sealed class CorrelationPropertiesAttribute : Attribute { public CorrelationPropertiesAttribute(string[] n, Type[] t) { } }
    public sealed class TrackingDataAttribute : Attribute { }
    public sealed class SchemaTypeAttribute : Attribute { public SchemaTypeAttribute(SchemaTypeEnum t) { } }
    public sealed class SchemaRootsAttribute : Attribute { public SchemaRootsAttribute(string[] roots) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class SchemaReferenceAttribute : Attribute { public SchemaReferenceAttribute(string n, Type t) { } }
    public sealed class PropertyTypeAttribute : Attribute { public PropertyTypeAttribute(string name, string ns, string xsdType, string clrType) { } }
    public sealed class PropertyGuidAttribute : Attribute { public PropertyGuidAttribute(string g) { } }
    public sealed class DotNetPartSchemaAttribute : Attribute { public DotNetPartSchemaAttribute(Type t, string a, string b, string c, string d) { } }

    public sealed class SchemaAttribute : Attribute
    {
        public readonly string TargetNamespace, RootElement;
        public SchemaAttribute(string targetNamespace, string rootElement) { TargetNamespace = targetNamespace; RootElement = rootElement; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PropertyAttribute : Attribute
    {
        public readonly Type PropertyType;
        public string XPath { get; set; }
        public string XsdType { get; set; }
        public PropertyAttribute(Type propertyType) { PropertyType = propertyType; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DistinguishedFieldAttribute : Attribute
    {
        public readonly string FieldName;
        public string XPath { get; set; }
        public string XsdType { get; set; }
        public DistinguishedFieldAttribute(Type fieldType, string fieldName) { FieldName = fieldName; }
    }

    public sealed class MessageTypeAttribute : Attribute
    {
        public readonly Type[] PartSchemas;
        public readonly string XmlMessageType;
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string name, Type[] partSchemas, string[] partNames, Type[] partTypes, int bodyPart, string xmlMessageType)
        { PartSchemas = partSchemas; XmlMessageType = xmlMessageType; }
    }
}
