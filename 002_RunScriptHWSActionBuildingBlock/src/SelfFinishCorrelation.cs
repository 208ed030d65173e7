/*
 * Declares a correlation type whose only property is the promoted ScheduleInstanceID. This is the
 * same single property that ActionInstanceInterruptCorrelation uses, so both match messages by the
 * same instance value.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.Hws.HwsPromotedProperties;
    
    
    [CorrelationType(EXLangSAccess.eInternal, new string[] {
            "Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID"})]
    internal sealed class SelfFinishCorrelation : Microsoft.XLANGs.Core.CorrelationType {
        
        public static readonly EXLangSAccess __access = EXLangSAccess.eInternal;
        
        // Static, so one array serves every instance. Properties and PropertiesList both return it
        // unchanged and uncopied, so editing it affects both.
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                new ScheduleInstanceID()};
        
        public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties {
            get {
                return _properties;
            }
        }
        
        // Static property to get to the props list
        public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList {
            get {
                return _properties;
            }
        }
    }
}
