/*
 * Declares message type ApprovalAction.Hws_Activate, which has one part named "part" whose schema
 * is the ApprovalAction.Hws_Activate class. The part wrapper exposes one shared schema instance
 * through PartSchema. The message class builds and registers its part wrapper in its constructor,
 * so the part is in place for every message instance.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    public sealed class __ApprovalAction_Hws_Activate__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// Static, so every part wrapper shares the one schema object, created when the class is
        /// first used.
        /// </summary>
        private static ApprovalAction.Hws_Activate _schema = new ApprovalAction.Hws_Activate();
        
        public __ApprovalAction_Hws_Activate__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "ApprovalAction.Hws_Activate", new System.Type[] {
            typeof(ApprovalAction.Hws_Activate)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__ApprovalAction_Hws_Activate__)}, 0, "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Approval#HwsMessage")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_ApprovalAction_Hws_Activate : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __ApprovalAction_Hws_Activate__ part;
        
        private void __CreatePartWrappers() {
            // The name "part" and index 0 must match the part name declared in the MessageType
            // attribute above.
            part = new __ApprovalAction_Hws_Activate__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_ApprovalAction_Hws_Activate(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
