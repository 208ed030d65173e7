/*
 * Declares a message type with one part, named "part", whose content is described by the
 * CompletionAlert.Hws_Activate schema. The part wrapper class exposes that schema through
 * PartSchema. The message class builds and registers the wrapper in its constructor, so the part
 * field is set as soon as a message exists.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    public sealed class __CompletionAlert_Hws_Activate__ : Microsoft.XLANGs.Core.XSDPart {
        
        /// <summary>
        /// One schema instance, created when the class is initialized and shared by every part and
        /// every PartSchema call.
        /// </summary>
        private static global::CompletionAlert.Hws_Activate _schema = new global::CompletionAlert.Hws_Activate();
        
        public __CompletionAlert_Hws_Activate__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
    }
    
    [Microsoft.XLANGs.BaseTypes.MessageType(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, "CompletionAlert.Hws_Activate", new System.Type[] {
            typeof(global::CompletionAlert.Hws_Activate)}, new string[] {
            "part"}, new System.Type[] {
            typeof(__CompletionAlert_Hws_Activate__)}, 0, "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SendCompletionAlert#HwsMessage")]
    [System.SerializableAttribute()]
    public sealed class __messagetype_CompletionAlert_Hws_Activate : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public __CompletionAlert_Hws_Activate__ part;
        
        // The name "part" matches the part name listed in the MessageType attribute.
        private void __CreatePartWrappers() {
            part = new __CompletionAlert_Hws_Activate__(this, "part", 0);
            AddPart("part", 0, part);
        }
        
        public __messagetype_CompletionAlert_Hws_Activate(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            __CreatePartWrappers();
        }
    }
}
