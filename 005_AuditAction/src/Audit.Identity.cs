/*
 * Supplies the identity and activation settings the BTXService base class reads: one static Guid
 * serves as both the static UUID and the instance ServiceId, and one static array holds activation
 * sub-Guids for every instance.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    
    
    internal sealed partial class Audit : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        [System.NonSerializedAttribute()]
        private static System.Guid _serviceId;
        
        [System.NonSerializedAttribute()]
        private static System.Guid[] _activationSubIds;
        
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[0], new string[0])]
        public static void __bodyProxy() {
        }
        
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        /// <summary>
        /// Reads through UUID, so the instance and static views of the identity stay the same
        /// value.
        /// </summary>
        public override System.Guid ServiceId {
            get {
                return @UUID;
            }
        }
        
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            // The setter writes the static field, so a value set through one instance is seen by
            // all instances.
            set {
                _activationSubIds = value;
            }
        }
        
        protected override bool HasActivation {
            get {
                return true;
            }
        }
    }
}
