/*
 * Wraps an XML message part whose schema is CompletionMessage. A single static instance of that
 * schema is shared by all wrappers and exposed through PartSchema.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using Microsoft.XLANGs.BaseTypes;
    
    [System.SerializableAttribute()]
    public sealed class __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__ : Microsoft.XLANGs.Core.XSDPart {
        
        public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        public static SchemaBase PartSchema {
            get {
                return _schema;
            }
        }
        
        /// <summary>
        /// Created once, when the class is first used, and never replaced.
        /// </summary>
        private static CompletionMessage _schema = new CompletionMessage();
    }
}
