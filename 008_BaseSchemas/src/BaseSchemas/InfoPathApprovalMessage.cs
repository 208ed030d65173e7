/*
 * Defines an orchestration message with two parts: a RawString body and an XML attachment typed by
 * the CompletionMessage schema. The constructor passes the name and context to the BTXMessage
 * base, then builds one wrapper per part and registers each under a fixed name and index.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    /// <summary>
    /// Part types, part names and wrapper types are parallel arrays read by position, so their
    /// order must match the indexes used in __CreatePartWrappers. The 0 and the trailing type name
    /// match MessageBody, which is part 0.
    /// </summary>
    [MessageTypeAttribute(EXLangSAccess.eInternal, EXLangSMessageInfo.eNone, @"", new System.Type[] {typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString), typeof(CompletionMessage)}, new string[] {@"MessageBody", @"XMLAttachment"}, new System.Type[] {typeof(__Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__), typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__)}, 0, @"Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString, Microsoft.Services.ZeroTouch.ServiceObjects, Version=2.0.225.0, Culture=neutral, PublicKeyToken=0b361b6ac41d6cfd")]
    [System.SerializableAttribute()]
    internal sealed class InfoPathApprovalMessage : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        public __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__ MessageBody;
        
        public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__ XMLAttachment;
        
        // Each field is set before AddPart, so the public field and the registered part are the
        // same wrapper object.
        private void __CreatePartWrappers() {
            this.MessageBody = new __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__(this, @"MessageBody", 0);
            this.AddPart(@"MessageBody", 0, this.MessageBody);
            this.XMLAttachment = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__(this, @"XMLAttachment", 1);
            this.AddPart(@"XMLAttachment", 1, this.XMLAttachment);
        }
        
        public InfoPathApprovalMessage(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.__CreatePartWrappers();
        }
    }
}
