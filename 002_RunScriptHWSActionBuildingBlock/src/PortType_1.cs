/*
 * Declares a public port type for the XLANG runtime, built on BTXPortBase, with one one-way
 * operation that carries the InsertAuditLogService_ReqRoot message type. Unlike the internal port
 * types beside it, both the class and its PortType attribute are public, and __access repeats
 * that. The operation name "Operation_1" and its message type are the same in the attribute, the
 * OperationInfo and the OperationsInformation key.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.Serializable]
    [PortType(EXLangSAccess.ePublic, "")]
    [PortTypeOperation("Operation_1", new System.Type[] {
            typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertAuditLogService_ReqRoot)}, new string[0])]
    public sealed class PortType_1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.ePublic;
        
        public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo("Operation_1", System.Web.Services.Description.OperationFlow.OneWay, typeof(PortType_1), typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertAuditLogService_ReqRoot), null, new System.Type[0], new string[0]);
        
        public PortType_1(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public PortType_1(PortType_1 p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            PortType_1 clone = new PortType_1(this);
            return clone;
        }
        
        public static Hashtable OperationsInformation {
            get {
                // A new table is built on each read, and the key "Operation_1" maps to the static
                // field of the same name.
                Hashtable h = new Hashtable();
                h["Operation_1"] = PortType_1.Operation_1;
                return h;
            }
        }
    }
}
