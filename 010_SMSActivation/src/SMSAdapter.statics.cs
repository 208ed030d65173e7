/*
 * Holds the SMSAdapter service's static metadata and identity: its access level, the execable
 * flag, thirty-five progress location tables, a fixed service GUID reported through UUID and
 * ServiceId, and the activation subscription ids that the base service reads and writes through
 * ActivationSubGuids.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        public static EXLangSAccess __access;
        
        public static bool __execable;
        
        /// <summary>
        /// Thirty-five tables, numbered 0 to 34, none given an initialiser here.
        /// </summary>
        public static int[] __progressLocation0;
        public static int[] __progressLocation1;
        public static int[] __progressLocation2;
        public static int[] __progressLocation3;
        public static int[] __progressLocation4;
        public static int[] __progressLocation5;
        public static int[] __progressLocation6;
        public static int[] __progressLocation7;
        public static int[] __progressLocation8;
        public static int[] __progressLocation9;
        public static int[] __progressLocation10;
        public static int[] __progressLocation11;
        public static int[] __progressLocation12;
        public static int[] __progressLocation13;
        public static int[] __progressLocation14;
        public static int[] __progressLocation15;
        public static int[] __progressLocation16;
        public static int[] __progressLocation17;
        public static int[] __progressLocation18;
        public static int[] __progressLocation19;
        public static int[] __progressLocation20;
        public static int[] __progressLocation21;
        public static int[] __progressLocation22;
        public static int[] __progressLocation23;
        public static int[] __progressLocation24;
        public static int[] __progressLocation25;
        public static int[] __progressLocation26;
        public static int[] __progressLocation27;
        public static int[] __progressLocation28;
        public static int[] __progressLocation29;
        public static int[] __progressLocation30;
        public static int[] __progressLocation31;
        public static int[] __progressLocation32;
        public static int[] __progressLocation33;
        public static int[] __progressLocation34;
        
        /// <summary>
        /// Unlike the fields around it, this one belongs to each instance rather than being static.
        /// </summary>
        private System.Guid __timeout1__;
        
        /// <summary>
        /// An empty body whose attribute declares no compensation call and empty name lists.
        /// </summary>
        [CallCompensation(EXLangSCallCompensationInfo.None, new string[] {}, new string[] {})]
        public static void __bodyProxy() {
        }
        
        /// <summary>
        /// A fixed GUID shared by every instance; UUID returns it and ServiceId returns UUID, so
        /// each instance reports the same service id.
        /// </summary>
        [NonSerialized()]
        static System.Guid _serviceId = new System.Guid(
                    1206458271, 30587, 17530, 164, 82, 113, 6, 210, 57, 201, 14);
        
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        /// <summary>
        /// Static, so a value set through ActivationSubGuids on any instance is what every instance
        /// then reads.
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
        /// Fixed at true for every instance; no state is consulted.
        /// </summary>
        protected override bool HasActivation {
            get {
                return true;
            }
        }
    }
}
