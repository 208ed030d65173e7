/*
 * Declares a port type for the XLANG runtime, built on BTXPortBase, with a single one-way
 * operation that carries the finish message. The operation name and message type are the same in
 * the PortTypeOperation attribute, the static OperationInfo and the OperationsInformation entry.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.Serializable]
    [PortType(EXLangSAccess.eInternal, "")]
    [PortTypeOperation("SendOrReceiveFinishMessage", new System.Type[] {
            typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish)}, new string[0])]
    internal sealed class ActionFinishPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
        
        public static Microsoft.XLANGs.Core.OperationInfo SendOrReceiveFinishMessage = new Microsoft.XLANGs.Core.OperationInfo("SendOrReceiveFinishMessage", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionFinishPortType), typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish), null, new System.Type[0], new string[0]);
        
        public ActionFinishPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public ActionFinishPortType(ActionFinishPortType p) : 
                base(p) {
        }
        
        // Returns a new port built through the copy constructor. Everything the copy holds comes
        // from what the base class copies, because this class has no fields of its own.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            ActionFinishPortType clone = new ActionFinishPortType(this);
            return clone;
        }
        
        public static Hashtable OperationsInformation {
            get {
                // A new one-entry table is built on every read, so changing it does not affect
                // later reads.
                Hashtable h = new Hashtable();
                h["SendOrReceiveFinishMessage"] = ActionFinishPortType.SendOrReceiveFinishMessage;
                return h;
            }
        }
    }
}
