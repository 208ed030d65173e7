/*
 * Declares a port type for the XLANG runtime, built on BTXPortBase, with one one-way operation
 * that carries the interrupt message. The operation name "InterruptOperation" and its message type
 * must stay identical across the PortTypeOperation attribute, the static OperationInfo and the
 * OperationsInformation key.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.Serializable]
    [PortType(EXLangSAccess.eInternal, "")]
    [PortTypeOperation("InterruptOperation", new System.Type[] {
            typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt)}, new string[0])]
    internal sealed class ActionInterruptPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
        
        // Created once at type initialization and shared by every port instance. OneWay means a
        // single inbound or outbound message with no response.
        public static Microsoft.XLANGs.Core.OperationInfo InterruptOperation = new Microsoft.XLANGs.Core.OperationInfo("InterruptOperation", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionInterruptPortType), typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt), null, new System.Type[0], new string[0]);
        
        public ActionInterruptPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public ActionInterruptPortType(ActionInterruptPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            ActionInterruptPortType clone = new ActionInterruptPortType(this);
            return clone;
        }
        
        public static Hashtable OperationsInformation {
            get {
                // A new table is built on each read and holds one entry, the shared
                // InterruptOperation.
                Hashtable h = new Hashtable();
                h["InterruptOperation"] = ActionInterruptPortType.InterruptOperation;
                return h;
            }
        }
    }
}
