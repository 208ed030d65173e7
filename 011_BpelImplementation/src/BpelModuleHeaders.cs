/*
 * Defines four internal XLANG correlation types. Each one correlates on a single HWS promoted
 * property: parent instance ID, schedule instance ID, activity model instance ID or activity flow
 * ID. The four classes share one pattern. A static constructor builds a one-element property array
 * once per type, and both the instance Properties override and the static PropertiesList hand back
 * that same array. In each class, the name in the attribute's string list matches the property
 * class the static constructor creates, so change the two together.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    /// <summary>
    /// The attribute declares internal access and lists the one promoted property name that this
    /// type correlates on.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, new string[] {
            "Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID"})]
    internal sealed class ParentFinishCorrelation : Microsoft.XLANGs.Core.CorrelationType
    {
        
        // Set to eInternal in the static constructor, matching the access level given in the
        // attribute.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // One array shared by every instance and by the static accessor. It is returned without a
        // copy, so replacing one of its elements changes what all readers of this type see.
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties;
        
        public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties
        {
            get {
                return _properties;
            }
        }
        
        // Lets callers get the property list without an instance; it is the same array object that
        // Properties returns.
        public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList
        {
            get {
                return _properties;
            }
        }
        
        // Runs once before the type is first used, so _properties is filled before either property
        // getter can return it.
        static ParentFinishCorrelation()
        {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                    new Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID()};
        }
    }
    
    /// <summary>
    /// Same pattern as ParentFinishCorrelation, but correlating on the schedule instance ID instead
    /// of the parent instance ID.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, new string[] {
            "Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID"})]
    internal sealed class SelfFinishCorrelation : Microsoft.XLANGs.Core.CorrelationType
    {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties;
        
        public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties
        {
            get {
                return _properties;
            }
        }
        
        public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList
        {
            get {
                return _properties;
            }
        }
        
        static SelfFinishCorrelation()
        {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                    new Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID()};
        }
    }
    
    /// <summary>
    /// Same pattern again, correlating on the activity model instance ID.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, new string[] {
            "Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID"})]
    internal sealed class ActivityModelInstanceInterruptCorrelation : Microsoft.XLANGs.Core.CorrelationType
    {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties;
        
        public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties
        {
            get {
                return _properties;
            }
        }
        
        public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList
        {
            get {
                return _properties;
            }
        }
        
        static ActivityModelInstanceInterruptCorrelation()
        {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            // Keep this single entry in step with the name in the attribute above.
            _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                    new Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID()};
        }
    }
    
    /// <summary>
    /// Same pattern again, correlating on the activity flow ID.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, new string[] {
            "Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID"})]
    internal sealed class ActivityFlowInterruptCorrelation : Microsoft.XLANGs.Core.CorrelationType
    {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties;
        
        public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties
        {
            get {
                return _properties;
            }
        }
        
        public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList
        {
            get {
                return _properties;
            }
        }
        
        static ActivityFlowInterruptCorrelation()
        {
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
            // Keep this single entry in step with the name in the attribute above.
            _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
                    new Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID()};
        }
    }
}
