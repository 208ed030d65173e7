/*
 * Declares a port type for the XLANG runtime, built on BTXPortBase, with three one-way operations:
 * one for finish messages, one for synchronize messages and one for activate-response messages.
 * Each operation appears in three places under the same name string and message type: a
 * PortTypeOperation attribute, a static OperationInfo field, and a key in OperationsInformation.
 * Adding or removing an operation means changing all three places together.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.Serializable]
    [PortType(EXLangSAccess.eInternal, "")]
    [PortTypeOperation("SendOrReceiveFinishMessage", new System.Type[] {
            typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish)}, new string[0])]
    [PortTypeOperation("SendOrReceiveSyncMessage", new System.Type[] {
            typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize)}, new string[0])]
    [PortTypeOperation("SendOrReceiveActivateResponse", new System.Type[] {
            typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse)}, new string[0])]
    internal sealed class ActionDirectBoundPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        // Matches the eInternal access in the PortType attribute.
        public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
        
        // Each OperationInfo is created once when the type is initialized, and every port instance
        // shares it. OperationFlow.OneWay marks the operation as carrying a single message with no
        // reply.
        public static Microsoft.XLANGs.Core.OperationInfo SendOrReceiveFinishMessage = new Microsoft.XLANGs.Core.OperationInfo("SendOrReceiveFinishMessage", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionDirectBoundPortType), typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish), null, new System.Type[0], new string[0]);
        
        public static Microsoft.XLANGs.Core.OperationInfo SendOrReceiveSyncMessage = new Microsoft.XLANGs.Core.OperationInfo("SendOrReceiveSyncMessage", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionDirectBoundPortType), typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize), null, new System.Type[0], new string[0]);
        
        public static Microsoft.XLANGs.Core.OperationInfo SendOrReceiveActivateResponse = new Microsoft.XLANGs.Core.OperationInfo("SendOrReceiveActivateResponse", System.Web.Services.Description.OperationFlow.OneWay, typeof(ActionDirectBoundPortType), typeof(__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse), null, new System.Type[0], new string[0]);
        
        public ActionDirectBoundPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        // Copy constructor used by Clone. It hands the source port to the base class, which holds
        // all the port's state, because this class adds no instance fields.
        public ActionDirectBoundPortType(ActionDirectBoundPortType p) : 
                base(p) {
        }
        
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            ActionDirectBoundPortType clone = new ActionDirectBoundPortType(this);
            return clone;
        }
        
        public static Hashtable OperationsInformation {
            get {
                // A new table with three entries is built on every read, keyed by operation name.
                // For example, the key "SendOrReceiveSyncMessage" returns the static
                // SendOrReceiveSyncMessage field.
                Hashtable h = new Hashtable();
                h["SendOrReceiveFinishMessage"] = ActionDirectBoundPortType.SendOrReceiveFinishMessage;
                h["SendOrReceiveSyncMessage"] = ActionDirectBoundPortType.SendOrReceiveSyncMessage;
                h["SendOrReceiveActivateResponse"] = ActionDirectBoundPortType.SendOrReceiveActivateResponse;
                return h;
            }
        }
    }
}
