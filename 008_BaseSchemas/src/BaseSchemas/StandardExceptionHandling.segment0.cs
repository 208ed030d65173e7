/*
 * Runs an XLANG orchestration service with one send port, SendStandardExceptionMessage, which
 * carries StandardErrorMessage messages and whose PhysicalBinding attribute names the
 * ZTPMailPipeline.ZTPMailPipeline type. The static constructor runs once per AppDomain and fills
 * the shared tables: a service id hashed from the type, port information found by reflection on
 * the port field, event locations, event data and per-segment progress maps, and then hands the id
 * to CacheStaticState. Each instance gets six segments, a root context and a five-slot state
 * manager array from ConstructorHelper. segment0 is a resumable state machine that switches on the
 * segment's progress. It creates the port, then creates and starts the body context, and on a
 * later call clears the body's references, commits, closes the ports and ends the service.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas
{
    using System;
    using System.Collections;
    using System.Xml.XPath;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.XLANGs.Core;
    
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, (Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo)11)]
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new EXLangSParameter[] { (EXLangSParameter)162}, new Type[] { typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardErrorMessage)}, new string[] { "SendStandardExceptionMessage"}, new Type[] { null})]
    [Serializable()]
    public sealed partial class StandardExceptionHandling : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        // Set in the static constructor to the same access value that the ServiceAttribute on the
        // class carries; both are cast from 1.
        public readonly static Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        // Set to true in the static constructor.
        public readonly static bool __execable;
        
        // Filled once by the static constructor from HashHelper.HashServiceType. Both UUID and
        // ServiceId return it.
        [NonSerialized()]
        private static System.Guid _serviceId;
        
        // Static, so a value stored through the ActivationSubGuids setter on any one instance is
        // seen by every instance.
        [NonSerialized()]
        private static System.Guid[] _activationSubIds;

        // The static constructor sets this to null, so CorrelationTypes returns null.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
        
        // The static constructor does not assign this, so it stays null until the ConvoySetGuids
        // setter runs. It is static and shared by all instances.
        [NonSerialized()]
        private static System.Guid[] _convoySetIds;
        
        // segment0 creates this in case 0 and closes and nulls it in case 4. The static
        // constructor finds it by the name "SendStandardExceptionMessage" with NonPublic and
        // Instance flags. Renaming it, or making it public or static, would make that GetField
        // lookup return null.
        [Microsoft.XLANGs.Core.UserVariable("SendStandardExceptionMessage")]
        [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute(typeof(ZTPMailPipeline.ZTPMailPipeline))]
        [Microsoft.XLANGs.BaseTypes.PortAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)160)]
        internal Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardErrorMessage SendStandardExceptionMessage;
        
        // A one-element array. PortsInformation reads only entry 0.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        
        // 62 entries. Each entry's first constructor argument equals its own position in the
        // array, 0 through 61.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        
        // Twelve entries, each built from one Operation value in the static constructor.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        
        // Each progress array holds indices into __eventLocations. This one points only at entries
        // 0 and 1.
        public static int[] __progressLocation0;
        
        public static int[] __progressLocation1;
        
        public static int[] __progressLocation2;
        
        public static int[] __progressLocation3;
        
        public static int[] __progressLocation4;
        
        public static int[] __progressLocation5;
        
        // Holds the six progress arrays in order 0 to 5, the same count as the six segments built
        // in ConstructorHelper.
        public static int[][] __progressLocations;
        
        // The body is empty. The three parameters, each tagged with ServiceParameterAttribute,
        // list the service's inputs: the context, the exception object and the exception rule. The
        // body context holds matching fields (__ctx, __exceptionObject, __exceptionRule), which
        // segment0 clears in case 3.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute((Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo)0, new string[0], new string[0])]
        public static void __bodyProxy([Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] System.Exception __exceptionObject, [Microsoft.XLANGs.BaseTypes.ServiceParameterAttribute((Microsoft.XLANGs.BaseTypes.EXLangSParameter)1, "")] Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule)
        {
        }
        
        // Static view of the hashed service id. The instance ServiceId property returns the same
        // value.
        public static System.Guid UUID
        {
            get
            {
                return _serviceId;
            }
        }
        
        // Forwards to UUID so that static and per-instance lookups of the id always agree.
        public override System.Guid ServiceId
        {
            get
            {
                return UUID;
            }
        }
        
        // Reads and writes the static _activationSubIds, so a set on one instance changes the
        // value for all of them.
        protected override System.Guid[] ActivationSubGuids
        {
            get
            {
                return _activationSubIds;
            }
            set
            {
                _activationSubIds = value;
            }
        }

        // Fixed at false for every instance of this service.
        protected override bool HasActivation
        {
            get
            {
                return false;
            }
        }
        
        // Starts false for each new instance.
        internal bool IsExeced = false;
        
        // Runs once before the type is first used. Every table below is static and shared by all
        // instances, so none of them may hold per-instance state.
        static StandardExceptionHandling()
        {
            __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
            __execable = true;
            // The id is derived from the service type through HashHelper, so every instance of
            // this type reports the same value.
            _serviceId = HashHelper.HashServiceType(typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling));
            _correlationTypes = null;
            // The operation list holds StandardErrorMessage.Operation_1, and the field comes from
            // reflection. The port id is hashed from the type and the name
            // "SendStandardExceptionMessage", the same string used in the UserVariable and
            // ServicePorts attributes, so all of these must change together.
            _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                    new PortInfo(
                        new Microsoft.XLANGs.Core.OperationInfo[] {
                                StandardErrorMessage.Operation_1}, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling).GetField("SendStandardExceptionMessage", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), (Microsoft.XLANGs.BaseTypes.Polarity)0, true, HashHelper.HashPort(typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling), "SendStandardExceptionMessage"), null)};
            // Each non-zero GUID appears in exactly two entries, first with true and later with
            // false, and these pairs nest. For example, entries 4 and 61 share one GUID and
            // enclose entries 5 through 60, and inside them entries 11 and 34 enclose 12 through
            // 33.
            __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[] {
                    new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(1, "00000000-0000-0000-0000-000000000000", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(2, "f6426a89-e655-416c-8396-7eb5e028b9a6", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(3, "f6426a89-e655-416c-8396-7eb5e028b9a6", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(4, "2878cc0a-3c11-41e1-9802-1b7ecb828d6e", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(5, "c004808d-8b81-4479-a79d-1172eff28d2f", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(6, "c004808d-8b81-4479-a79d-1172eff28d2f", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(7, "76cc9b36-c0cb-41f0-9b96-94fa95340d2c", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(8, "76cc9b36-c0cb-41f0-9b96-94fa95340d2c", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(9, "0ab3a321-f661-4a47-b6f0-749cea1f47bd", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(10, "0ab3a321-f661-4a47-b6f0-749cea1f47bd", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(11, "7c5a4221-8b31-4a14-b251-8b046b30e84b", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(12, "00000000-0000-0000-0000-000000000000", 2, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(13, "6b6ef7b3-245c-44b4-a21f-0a822a45281c", 2, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(14, "00000000-0000-0000-0000-000000000000", 3, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(15, "00000000-0000-0000-0000-000000000000", 3, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(16, "2a435b4a-f01f-41bf-8226-1302f02e6aa6", 3, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(17, "e750cfb3-7410-488c-bd03-6a7e33a97db9", 3, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(18, "e750cfb3-7410-488c-bd03-6a7e33a97db9", 3, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(19, "5afd61ba-1392-412b-91ad-089f36e8f04a", 3, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(20, "5afd61ba-1392-412b-91ad-089f36e8f04a", 3, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(21, "2a435b4a-f01f-41bf-8226-1302f02e6aa6", 3, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(22, "6b6ef7b3-245c-44b4-a21f-0a822a45281c", 2, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(23, "9fa0288e-11ef-46db-a6cc-9614fd8c191e", 2, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(24, "bb8443df-3fb2-46ba-9dcf-6b6260150f84", 2, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(25, "bb8443df-3fb2-46ba-9dcf-6b6260150f84", 2, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(26, "9c2be553-997f-4028-aa13-328157b82f44", 2, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(27, "9c2be553-997f-4028-aa13-328157b82f44", 2, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(28, "10dbe76c-0d14-4668-9000-cb42ebe7ab42", 2, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(29, "10dbe76c-0d14-4668-9000-cb42ebe7ab42", 2, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(30, "00000000-0000-0000-0000-000000000000", 2, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(31, "9fa0288e-11ef-46db-a6cc-9614fd8c191e", 2, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(32, "7b88dba7-cf77-4da8-a18b-32408667b57a", 2, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(33, "7b88dba7-cf77-4da8-a18b-32408667b57a", 2, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(34, "7c5a4221-8b31-4a14-b251-8b046b30e84b", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(35, "9b806187-ca4a-451b-a6b4-00d1ded03ed4", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(36, "00000000-0000-0000-0000-000000000000", 4, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(37, "00000000-0000-0000-0000-000000000000", 4, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(38, "db55a223-2c10-4af1-af2c-a4c30de004da", 4, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(39, "db55a223-2c10-4af1-af2c-a4c30de004da", 4, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(40, "e9ffdf6e-86a0-460b-a259-f9b3da939b15", 4, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(41, "e9ffdf6e-86a0-460b-a259-f9b3da939b15", 4, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(42, "48a22ed3-2e89-4ce1-835b-ba57b393e64d", 5, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(43, "48a22ed3-2e89-4ce1-835b-ba57b393e64d", 5, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(44, "9b806187-ca4a-451b-a6b4-00d1ded03ed4", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(45, "5bb425e5-7285-45aa-abe6-7cf792ad7155", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(46, "355a22d9-d8b2-41a1-9d24-4d3e6c5413ac", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(47, "355a22d9-d8b2-41a1-9d24-4d3e6c5413ac", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(48, "44a08015-edc5-4e56-a2b5-cfb8e4ff0ebe", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(49, "44a08015-edc5-4e56-a2b5-cfb8e4ff0ebe", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(50, "8f27fcd8-16dc-4165-8523-f2eb41285f15", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(51, "8f27fcd8-16dc-4165-8523-f2eb41285f15", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(52, "5bb425e5-7285-45aa-abe6-7cf792ad7155", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(53, "0fdb29f5-0833-4e8d-a9c7-3e554aa8e2a1", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(54, "0fdb29f5-0833-4e8d-a9c7-3e554aa8e2a1", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(55, "c59e909c-0e1b-4e54-bdc8-2ecd9250b0c8", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(56, "c59e909c-0e1b-4e54-bdc8-2ecd9250b0c8", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(57, "14f72b05-a736-4ba7-a142-0097ad3eb801", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(58, "14f72b05-a736-4ba7-a142-0097ad3eb801", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(59, "19200a22-83aa-4068-95fe-ce1047380cf2", 1, true),
                    new Microsoft.XLANGs.RuntimeTypes.Location(60, "19200a22-83aa-4068-95fe-ce1047380cf2", 1, false),
                    new Microsoft.XLANGs.RuntimeTypes.Location(61, "2878cc0a-3c11-41e1-9802-1b7ecb828d6e", 1, false)};
            // Twelve event entries, in fixed order. Code elsewhere that indexes this table relies
            // on that order.
            __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[] {
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)6),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)5),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)524289),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)524290),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)129),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)1048577),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)131073),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)16777217),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)130),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)16777218),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)9),
                    new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)10)};
            // Five entries, all pointing at __eventLocations entries 0 and 1.
            __progressLocation0 = new int[] {
                    0,
                    0,
                    0,
                    1,
                    1};
            // 75 entries with values 0 to 11, 34, 35 and 44 to 61, each naming a location whose
            // third argument is 1. For example, entry 31 holds 34, which picks Location(34, …, 1,
            // false).
            __progressLocation1 = new int[] {
                    0,
                    0,
                    1,
                    1,
                    1,
                    1,
                    2,
                    2,
                    3,
                    4,
                    4,
                    4,
                    4,
                    4,
                    5,
                    5,
                    6,
                    7,
                    7,
                    7,
                    8,
                    9,
                    9,
                    10,
                    10,
                    10,
                    10,
                    10,
                    11,
                    11,
                    11,
                    34,
                    34,
                    34,
                    34,
                    35,
                    35,
                    35,
                    44,
                    45,
                    45,
                    46,
                    46,
                    47,
                    48,
                    48,
                    48,
                    49,
                    50,
                    50,
                    51,
                    51,
                    52,
                    53,
                    53,
                    54,
                    54,
                    55,
                    55,
                    56,
                    57,
                    57,
                    57,
                    58,
                    59,
                    59,
                    60,
                    60,
                    60,
                    60,
                    61,
                    1,
                    1,
                    1,
                    1};
            // 25 entries with values 13 to 33, each pointing at a location whose third argument is
            // 2.
            __progressLocation2 = new int[] {
                    13,
                    13,
                    13,
                    13,
                    22,
                    23,
                    23,
                    24,
                    24,
                    25,
                    26,
                    26,
                    26,
                    27,
                    28,
                    28,
                    29,
                    29,
                    31,
                    32,
                    32,
                    33,
                    33,
                    33,
                    33};
            // 79 entries with values 16 to 21, each pointing at a location whose third argument is
            // 3.
            __progressLocation3 = new int[] {
                    16,
                    16,
                    16,
                    16,
                    16,
                    16,
                    16,
                    16,
                    16,
                    17,
                    17,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    18,
                    16,
                    19,
                    19,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    20,
                    21,
                    21,
                    21,
                    21};
            // 35 entries with values 38 to 41, each pointing at a location whose third argument is
            // 4.
            __progressLocation4 = new int[] {
                    38,
                    38,
                    38,
                    38,
                    38,
                    38,
                    38,
                    38,
                    38,
                    38,
                    39,
                    39,
                    39,
                    39,
                    39,
                    39,
                    39,
                    39,
                    39,
                    39,
                    40,
                    40,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41,
                    41};
            // Four entries, pointing at entries 42 and 43, the two locations whose third argument
            // is 5.
            __progressLocation5 = new int[] {
                    42,
                    42,
                    43,
                    43};
            // The order fixes which array is at each index of ProgressLocations; reordering would
            // pair progress maps with the wrong positions.
            __progressLocations = new int[][] {
                    __progressLocation0,
                    __progressLocation1,
                    __progressLocation2,
                    __progressLocation3,
                    __progressLocation4,
                    __progressLocation5};
            // Runs only after every static field above has been assigned, so the cached state for
            // this id is complete.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // Shared by both constructors so that a top-level instance and a called instance are set
        // up identically after the base constructor runs.
        private void ConstructorHelper()
        {
            // Six segments, each wrapping one segmentN method with three integer arguments.
            // segment0 is the first entry.
            this._segments = new Segment[] {
                    new Segment(new Segment.SegmentCode(this.segment0), 0, 0, 0),
                    new Segment(new Segment.SegmentCode(this.segment1), 1, 1, 1),
                    new Segment(new Segment.SegmentCode(this.segment2), 1, 2, 2),
                    new Segment(new Segment.SegmentCode(this.segment3), 1, 3, 3),
                    new Segment(new Segment.SegmentCode(this.segment4), 1, 4, 4),
                    new Segment(new Segment.SegmentCode(this.segment5), 1, 4, 5)};
            this._Locks = 4;
            // The root context is built around this instance and later takes slot 0 of the state
            // manager array.
            this._rootContext = new __StandardExceptionHandling_root_0(this);
            // Five slots. Slot 0 is the root, filled here. Slot 1 is filled by segment0 case 1.
            // Slot 4 is read by segment0, which null-checks it.
            this._stateMgrs = new IStateManager[5];
            this._stateMgrs[0] = this._rootContext;
            // Called last, once the segments, root context and state managers all exist.
            this.FinalConstruct();
        }
        
        // Constructor that takes a session and an event tracker. It passes the service name
        // "StandardExceptionHandling" to the base class.
        public StandardExceptionHandling(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "StandardExceptionHandling", tracker)
        {
            this.ConstructorHelper();
        }
        
        // Constructor that takes a call index and a parent BTXService instead of a session. It
        // passes the same service name to the base class.
        public StandardExceptionHandling(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "StandardExceptionHandling")
        {
            this.ConstructorHelper();
        }
        
        // Returns the static _correlationTypes, which the static constructor set to null.
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes
        {
            get
            {
                return _correlationTypes;
            }
        }
        
        // Backed by the static _convoySetIds. It is null until the setter is first called, and the
        // value is shared by all instances.
        public override System.Guid[] ConvoySetGuids
        {
            get
            {
                return _convoySetIds;
            }
            set
            {
                _convoySetIds = value;
            }
        }
        
        // Returns null for every caller.
        public static object[] StaticConvoySetInformation
        {
            get
            {
                return null;
            }
        }
        
        // Returns the same shared one-element array that the static constructor built.
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation
        {
            get
            {
                return _portInfo;
            }
        }
        
        // Builds a new Hashtable on each read, keyed by port name. With one port it holds one
        // entry.
        public static System.Collections.Hashtable PortsInformation
        {
            get
            {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable[_portInfo[0].Name] = _portInfo[0];
                return hashtable;
            }
        }
        
        // Returns a new empty array on each read. CalledServicesTypes and ExecedServicesTypes
        // below do the same.
        public static System.Type[] InvokedServicesTypes
        {
            get
            {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }
        
        public static System.Type[] CalledServicesTypes
        {
            get
            {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }
        
        public static System.Type[] ExecedServicesTypes
        {
            get
            {
                System.Type[] types = new System.Type[0];
                return types;
            }
        }
        
        // Returns the shared 62-entry table built in the static constructor.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations
        {
            get
            {
                return __eventLocations;
            }
        }
        
        // Returns the six progress arrays in segment order.
        public override int[][] ProgressLocations
        {
            get
            {
                return __progressLocations;
            }
        }
        
        // Resumes at the case that matches segment.Progress. Each PostProgressInc(…, n) records n
        // as the case a later call starts from. For example, a first call whose stopOn lacks flag
        // 1 runs cases 0, 1 and 2 and returns 4 with progress 3. The next call runs case 3, and if
        // cleanup succeeds it goes on through case 4 and returns 64.
        public StopConditions segment0(StopConditions stopOn)
        {
            Segment segment = this._segments[0];
            // root and __root are the same slot-0 object, read under two types because the base
            // Context and the root subclass are each needed below.
            Context root = (Context)this._stateMgrs[0];
            // Null on the first call, because slot 1 is only filled in case 1. Later calls read
            // the body stored there.
            __StandardExceptionHandling_1 body = (__StandardExceptionHandling_1)this._stateMgrs[1];
            __StandardExceptionHandling_root_0 __root = (__StandardExceptionHandling_root_0)this._stateMgrs[0];
            // Slot 4 can be null here, so case 3 checks it before clearing its field.
            __RunScriptExecutionTransaction_4 runScriptTransaction = ((__RunScriptExecutionTransaction_4)(this._stateMgrs[4]));
            switch (segment.Progress)
            {
                case 0:
                    // The port object is created with index 0 and this service as owner. Case 4
                    // closes it.
                    this.SendStandardExceptionMessage = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardErrorMessage(0, this);
                    // Marks on the root context that the prologue has run.
                    root.PrologueCompleted = true;
                    // A false result stops at once with 512, and progress keeps its saved value.
                    if (!this.PostProgressInc(segment, root, 1))
                    {
                        return (StopConditions)512;
                    }
                    // If stopOn does not carry flag 1, execution falls straight into case 1.
                    // Otherwise it returns 1 so the caller can stop after the prologue.
                    if ((0 == ((int)(stopOn & (StopConditions)1))))
                    {
                        goto case 1;
                    }
                    return (StopConditions)1;
                case 1:
                    // The body context is created once and stored in slot 1, so that a call
                    // resuming at case 2, 3 or 4 reads it back at the top of the method.
                    body = new __StandardExceptionHandling_1(this);
                    this._stateMgrs[1] = body;
                    if (!this.PostProgressInc(segment, root, 2))
                    {
                        return (StopConditions)512;

                    }
                    goto case 2;
                case 2:
                    // Starts the body context on the root. Progress is then set to 3 and the
                    // method returns 4, so the body runs before case 3 is reached on a later call.
                    __root.StartContext(segment, body);
                    if (!this.PostProgressInc(segment, root, 3))
                    {
                        return (StopConditions)512;
                    }
                    return (StopConditions)4;
                case 3:
                    // Each field that the body and transaction contexts hold is set to null before
                    // commit. Every assignment is guarded because either context may be null when
                    // this case runs.
                    if ((null != runScriptTransaction))
                    {
                        runScriptTransaction.__bbUtils = null;
                    }
                    if ((null != body))
                    {
                        body.__exceptionRule = null;
                    }
                    if ((null != body))
                    {
                        body.__exceptionObject = null;
                    }
                    if ((null != body))
                    {
                        body.__ctx = null;
                    }
                    if ((null != body))
                    {
                        body.__xmlDoc = null;
                    }
                    if ((null != body))
                    {
                        body.__InitiatorEmail = null;
                    }
                    if ((null != body))
                    {
                        body.__bbUtils = null;
                    }
                    // If cleanup reports false, the method returns 4 with progress still at 3, so
                    // a later call repeats this case.
                    if (!__root.CleanupAndPrepareToCommit(segment))
                    {
                        return (StopConditions)4;
                    }
                    // Progress becomes 4 only after cleanup succeeds, so a resumed call never
                    // skips the clearing above.
                    if (!this.PostProgressInc(segment, root, 4))
                    {
                        return (StopConditions)512;

                    }
                    goto case 4;
                case 4:
                    // Runs the body's Finally before any port is closed.
                    body.Finally();
                    // The body's own port reference is closed and nulled only when both the body
                    // and the port exist.
                    if (((null != body) 
                                && (null != body.SendStandardExceptionMessage)))
                    {
                        body.SendStandardExceptionMessage.Close(__root, segment);
                        body.SendStandardExceptionMessage = null;
                    }
                    // Closes the service-level port created in case 0 and drops the reference.
                    this.SendStandardExceptionMessage.Close(__root, segment);
                    this.SendStandardExceptionMessage = null;
                    // Ends the service on the root context from slot 0. The commit follows right
                    // after.
                    this.ServiceDone(segment, (Context)this._stateMgrs[0]);
                    __root.OnCommit();
                    break;
            }
            // Reached only when case 4 completes. Every earlier exit returns 512, 1 or 4 instead.
            return (StopConditions)64;
        }
    }
}
