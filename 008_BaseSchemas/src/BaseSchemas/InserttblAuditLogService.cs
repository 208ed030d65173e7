/*
 * Declares the audit-log insert request as an XLANG message type and a one-way port type that
 * sends it. The message class builds its single part, "part" at index 0, while it is being
 * constructed. That part reports a shared ReqRoot schema instance through PartSchema.
 * SendToAuditTable's Operation_1 lists the message class as its only message type and declares no
 * faults.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using System;


    /// <summary>
    ///Messate Type Attribute generated for document (ElementType):  ReqRoot
    ///Part Attribute generated for message part:  part
    ///</summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InserttblAuditLogService.ReqRoot", new System.Type[] {
        typeof(InserttblAuditLogService.ReqRoot)}, new string[] {
            "part"}, new System.Type[] {
                typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot__)}, 0, "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/AuditLogInsert#ReqRoot")]
    public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        // Assigned once by __CreatePartWrappers, and the same object is registered with the
        // message, so the field and the registered part are one instance.
        public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot__ part;
        
        private void __CreatePartWrappers() {
            // The name "part" and index 0 must agree with the AddPart call below and with the
            // MessageTypeAttribute, which lists "part" as the only part.
            this.part = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot__(this, "part", 0);
            // Registering after the field is assigned gives the message the same wrapper; swapping
            // these two lines would pass null to AddPart.
            this.AddPart("part", 0, part);
            return ;
        }
        
        public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            // Parts are created only after base(msgName, ctx) has run, so the wrapper binds to an
            // initialised message.
            this.__CreatePartWrappers();
            return ;
        }
    }
    
    /// <summary>
    ///Message Part Serialization for message part: part generated for document (ElementType):  ReqRoot
    ///</summary>
    [System.SerializableAttribute()]
    public sealed class __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One static schema object serves every part of this type, and PartSchema returns that
        /// shared instance rather than a new one per call.
        /// </summary>
        private static InserttblAuditLogService.ReqRoot _schema = new InserttblAuditLogService.ReqRoot();
        
        public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    /// <summary>
    ///Port Type Attribute generated for port type: SendToAuditTable
    ///Port Type Operation  Attribute generated for Send Operation: Operation_1
    ///</summary>
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Operation_1", new System.Type[] {
        typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot)}, new string[0])]
    public sealed class SendToAuditTable : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // Describes a one-way send whose only message type is the ReqRoot message class; the empty
        // type and name arrays mean it declares no faults.
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(SendToAuditTable), typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InserttblAuditLogService_ReqRoot), null, new System.Type[] {
                    }, new string[] {
                    });
        
        public SendToAuditTable(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public SendToAuditTable(SendToAuditTable p) : 
                base(p) {
        }
        
        // Delegates to the copy constructor, so the clone keeps the SendToAuditTable type.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            SendToAuditTable p = new SendToAuditTable(this);
            return p;
        }
        
        // Builds a new one-entry Hashtable on every read, so changes a caller makes to the table
        // do not reach later reads or the static Operation_1 field.
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable local = new System.Collections.Hashtable();
                local["Operation_1"] = Operation_1;
                return local;
            }
        }
    }
}
