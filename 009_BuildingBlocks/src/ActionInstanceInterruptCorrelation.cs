/*
 * Declares a correlation type whose property list holds one entry, the ActionInstanceID global
 * property, so a correlation set of this type is keyed on that single value.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.Services.ZeroTouch.BuildingBlocks;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.TrackingDataAttribute()]
    [Microsoft.XLANGs.BaseTypes.CorrelationTypeAttribute("ActionInstanceInterruptCorrelation")]
    [Microsoft.XLANGs.BaseTypes.CorrelationPropertiesAttribute(new string[] {
        "ActionInstanceID"}, new System.Type[] {
        typeof(Microsoft.BizTalk.GlobalPropertySchemas.ActionInstanceID)})]
    internal sealed class ActionInstanceInterruptCorrelation : Microsoft.XLANGs.BaseTypes.CorrelationType {
        
        public ActionInstanceInterruptCorrelation() {
        }
        
        // The getter always returns true and carries no value; the ActionInstanceID entry in the
        // attribute list above defines the correlated property.
        public bool ActionInstanceID {
            get {
                return true;
            }
        }
        
        public static ActionInstanceInterruptCorrelation CreateInstance() {
            return new ActionInstanceInterruptCorrelation();
        }
    }
}
