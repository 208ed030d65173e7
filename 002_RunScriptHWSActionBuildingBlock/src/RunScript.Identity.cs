/*
 * Gives the RunScript orchestration service its engine identity: a fixed static Guid reached
 * through UUID and the ServiceId override, a static activation subscription array read and written
 * through ActivationSubGuids, and a flag declaring activation.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Xml.XPath;
    using System.Data.SqlTypes;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        [CallCompensation(EXLangSCallCompensationInfo.None, new string[] {}, new string[] {})]
        public static void __bodyProxy() {
        }
        
        /// <summary>
        /// Static and excluded from serialization, so every instance reports this same Guid.
        /// </summary>
        [NonSerialized()]
        static System.Guid _serviceId = new System.Guid(
                    1489227046, 19727, 18003, 151, 8, 0, 192, 79, 149, 207, 230);
        
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        /// <summary>
        /// Shared by all instances and null until the ActivationSubGuids setter stores a value.
        /// </summary>
        [NonSerialized()]
        static System.Guid[] _activationSubIds;
        
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }
        
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }
        
        /// <summary>
        /// Returns true unconditionally, declaring to the engine that this service has activation.
        /// </summary>
        protected override bool HasActivation {
            get {
                return true;
            }
        }
    }
}
