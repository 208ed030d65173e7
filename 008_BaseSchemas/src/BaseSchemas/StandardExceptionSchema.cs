/*
 * Declares the standard exception document as an XLANG message type with one part, plus two
 * one-way port types. The message class creates and registers its part "part" at index 0 when
 * constructed, and that part exposes a shared StandardExceptionSchema instance through PartSchema.
 * PortType_1 is public and its Operation_1 carries InfoPathApprovalMessage. StandardErrorMessage
 * is internal and its Operation_1 carries the exception message class declared here. Both ports
 * copy themselves through Clone and report their single operation through OperationsInformation.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using System;


    /// <summary>
    ///Messate Type Attribute generated for document (ElementType):  Root
    ///Part Attribute generated for message part:  part
    ///</summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionSchema", new System.Type[] {
        typeof(StandardExceptionSchema)}, new string[] {
            "part"}, new System.Type[] {
                typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema__)}, 0, "http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionSchema#Root")]
    public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Holds the wrapper that __CreatePartWrappers also registers with the message, so the
        // field and the registered part are one object.
        public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema__ part;
        
        private void __CreatePartWrappers() {
            // Index 0 and the name "part" agree with the MessageTypeAttribute above, which lists
            // "part" as the only part.
            this.part = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema__(this, "part", 0);
            // Must follow the assignment above; otherwise AddPart would receive the field's
            // default null.
            this.AddPart("part", 0, part);
            return ;
        }
        
        public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Runs after base(msgName, ctx), so every constructed message already holds its part
            // before any caller can read the field.
            this.__CreatePartWrappers();
            return ;
        }
    }
    
    /// <summary>
    ///Message Part Serialization for message part: part generated for document (ElementType):  Root
    ///</summary>
    [System.SerializableAttribute()]
    public sealed class __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Shared by all part instances, and PartSchema returns this object rather than a fresh
        /// schema per call.
        /// </summary>
        private static StandardExceptionSchema _schema = new StandardExceptionSchema();
        
        public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    ///Port Type Attribute generated for port type: PortType_1
    ///Port Type Operation  Attribute generated for Send Operation: Operation_1
    ///</summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
        typeof(InfoPathApprovalMessage)}, new string[0])]
    public sealed class PortType_1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // Unlike StandardErrorMessage, this operation's message type is InfoPathApprovalMessage,
        // not the exception message class in this file. The empty arrays mean it declares no
        // faults.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(PortType_1), typeof(InfoPathApprovalMessage), null, new System.Type[] {
                    }, new string[] {
                    });
        
        public PortType_1(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public PortType_1(PortType_1 p) : 
                base(p) {
        }
        
        // Delegates to the copy constructor, so the clone keeps the PortType_1 type.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            PortType_1 p = new PortType_1(this);
            return p;
        }
        
        // Allocates a new one-entry table on each read, keyed by the operation name used in the
        // attribute.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable local = new System.Collections.Hashtable();
                local["Operation_1"] = Operation_1;
                return local;
            }
        }
    }
    
    /// <summary>
    ///Port Type Attribute generated for port type: StandardErrorMessage
    ///Port Type Operation  Attribute generated for Send Operation: Operation_1
    ///</summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
        typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema)}, new string[0])]
    internal sealed class StandardErrorMessage : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // eInternal matches the PortTypeAttribute and the internal class modifier, which keep this
        // port type inside its assembly.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        // A one-way send of the StandardExceptionSchema message class with no faults; it is the
        // only port in this file that carries that message.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(StandardErrorMessage), typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema), null, new System.Type[] {
                    }, new string[] {
                    });
        
        public StandardErrorMessage(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public StandardErrorMessage(StandardErrorMessage p) : 
                base(p) {
        }
        
        // Same cloning pattern as PortType_1, returning a StandardErrorMessage.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            StandardErrorMessage p = new StandardErrorMessage(this);
            return p;
        }
        
        // Each read returns a fresh table whose single value is the shared static Operation_1
        // object.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable local = new System.Collections.Hashtable();
                local["Operation_1"] = Operation_1;
                return local;
            }
        }
    }
}
