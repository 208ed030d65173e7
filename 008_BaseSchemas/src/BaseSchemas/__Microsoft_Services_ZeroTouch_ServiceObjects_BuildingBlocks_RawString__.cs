/*
 * Wraps a message part whose value is a RawString object rather than XML. It reports the .NET type
 * of the part and reads or writes the value through the CustomFormattedPart base.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using Microsoft.XLANGs.BaseTypes;
    
    /// <summary>
    /// The assembly-qualified name here must name the same type that Type and PartType return.
    /// </summary>
    [DotNetPartSchemaAttribute(null,@"Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString, Microsoft.Services.ZeroTouch.ServiceObjects, Version=2.0.225.0, Culture=neutral, PublicKeyToken=0b361b6ac41d6cfd", null, null, null)]
    [System.SerializableAttribute()]
    public sealed class __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__ : Microsoft.XLANGs.Core.CustomFormattedPart {
        
        public __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
                base(msg, name, index) {
        }
        
        /// <summary>
        /// Returns the same type as the static PartType. The instance and static forms must stay in
        /// step.
        /// </summary>
        public override System.Type Type {
            get {
                return typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString);
            }
        }
        
        /// <summary>
        /// Reads the value through RetrieveAs and casts it to RawString. The setter loads the new
        /// value through LoadFrom.
        /// </summary>
        public Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString TypedValue {
            get {
                return ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString)(this.RetrieveAs(typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString))));
            }
            set {
                this.LoadFrom(value);
            }
        }
        
        /// <summary>
        /// Differs from TypedValue only in its getter, which uses RetrieveForWriteAs. Both setters
        /// call LoadFrom in the same way.
        /// </summary>
        public Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString WriteableTypedValue {
            get {
                return ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString)(this.RetrieveForWriteAs(typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString))));
            }
            set {
                this.LoadFrom(value);
            }
        }
        
        public static System.Type PartType {
            get {
                return typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString);
            }
        }
    }
}
