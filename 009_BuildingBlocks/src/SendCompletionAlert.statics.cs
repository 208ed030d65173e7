/*
 * Holds the static identity and activation settings of the SendCompletionAlert service: its access
 * and execability flags, the service id, _activationSubIds, and forty progress-location arrays
 * named __progressLocation0 through __progressLocation39. ServiceId returns UUID, which returns
 * _serviceId, so the instance view and the static view of the id always match. Unlike
 * SendInfoPathCompletionMessage, HasActivation returns true and __bodyProxy takes no parameters.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using Microsoft.XLANGs.BaseTypes;


    internal sealed partial class SendCompletionAlert : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        public readonly static Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;

        public readonly static bool __execable;

        /// <summary>
        /// Returned by both UUID and ServiceId; because it is static, one value serves every
        /// instance.
        /// </summary>
        [System.NonSerializedAttribute()]
        private static System.Guid _serviceId;

        /// <summary>
        /// Static like the fields around it, so a value set through ActivationSubGuids on any
        /// instance replaces it for all instances.
        /// </summary>
        [System.NonSerializedAttribute()]
        private static System.Guid[] _activationSubIds;

        /// <summary>
        /// Each of these arrays is static, so its contents are shared by every instance of the
        /// service.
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

        public static int[] __progressLocation35;

        public static int[] __progressLocation36;

        public static int[] __progressLocation37;

        public static int[] __progressLocation38;

        public static int[] __progressLocation39;

        /// <summary>
        /// Has an empty parameter list, unlike SendInfoPathCompletionMessage's __bodyProxy, which
        /// has four parameters.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[0], new string[0])]
        public static void __bodyProxy() {
        }

        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }

        public override System.Guid ServiceId {
            get {
                return @UUID;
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
        /// Always true, the opposite of SendInfoPathCompletionMessage's override.
        /// </summary>
        protected override bool HasActivation {
            get {
                return true;
            }
        }
    }
}
