/*
 * Runs a BizTalk XLANG service whose root step is a resumable state machine. Both constructors
 * call ConstructorHelper, which builds the table of segment delegates, creates the root context in
 * state-manager slot 0 and then calls FinalConstruct. segment0 uses segment.Progress to know where
 * to resume. It creates the four ports and the activation subscription, starts the child scope
 * context in slot 1 and blocks. When run again at step 3, it releases the subscriptions, messages,
 * correlations and variables held by scope contexts 1, 4 and 7, closes three ports, commits and
 * ends the service. The static members give the runtime the port, correlation, convoy and
 * subscription metadata that the instance reads through its overrides.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using System.Collections;
    using Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas;
    
    
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        internal bool IsExeced = false;

        /// <summary>
        /// Shared by every instance and returned by CorrelationTypes. StaticConvoySetInformation
        /// reads index 1, so the array must hold at least two entries before that property is read.
        /// </summary>
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
        
        /// <summary>
        /// The setter of ConvoySetGuids writes this static field, so a value set through any
        /// instance is seen by all instances in the same AppDomain.
        /// </summary>
        [System.NonSerializedAttribute()]
        private static System.Guid[] _convoySetIds;

        /// <summary>
        /// Created in segment0 with port index 0, the index that StaticSubscriptionsInformation
        /// pairs with _portInfo[0]. The activation subscription wrapper is bound to this port.
        /// Unlike the other three ports, it is not closed during the cleanup in segment0.
        /// </summary>
        [Microsoft.XLANGs.Core.UserVariableAttribute("ActionActivationPort")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        internal Microsoft.Services.ZeroTouch.BuildingBlocks.SMSAdapter.ActionActivationPortType ActionActivationPort;

        /// <summary>
        /// The sending side of the direct-bound pair, created with port index 1. Closed and set to
        /// null during cleanup.
        /// </summary>
        [Microsoft.XLANGs.Core.UserVariableAttribute("ActionDirectBoundOutPort")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        [Microsoft.XLANGs.BaseTypes.DirectBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.OrderedDeliveryAttribute()]
        internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType ActionDirectBoundOutPort;

        /// <summary>
        /// The receiving side of the direct-bound pair, created with port index 2. It is the first
        /// port closed during cleanup.
        /// </summary>
        [Microsoft.XLANGs.Core.UserVariableAttribute("ActionDirectBoundInPort")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.BaseTypes.DirectBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.OrderedDeliveryAttribute()]
        internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType ActionDirectBoundInPort;

        /// <summary>
        /// Created with port index 3, after the activation port but before the direct-bound pair.
        /// It is the last port closed in cleanup.
        /// </summary>
        [Microsoft.XLANGs.Core.UserVariableAttribute("ActionInterruptPort")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionInterruptPortType ActionInterruptPort;
        
        /// <summary>
        /// PortsInformation reads entries 0 to 3 and StaticSubscriptionsInformation reads entry 0,
        /// so this array must hold at least four PortInfo objects. Those properties throw if it is
        /// null or shorter.
        /// </summary>
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        
        /// <summary>
        /// Returned as is by the EventLocations override. It is static, so all instances share one
        /// array.
        /// </summary>
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        
        /// <summary>
        /// Returned as is by the ProgressLocations override and shared by all instances.
        /// </summary>
        public static int[][] __progressLocations;

        /// <summary>
        /// Shared setup for both constructors. FinalConstruct is called only after the segment
        /// table, the lock count, the root context and the state-manager array all exist.
        /// </summary>
        private void ConstructorHelper() {
            // Holds 35 entries, segment0 through segment34. Each method finds its own entry by
            // position (segment0 reads _segments[0]), so the array position must match the number
            // in the delegate's name.
            this._segments = new Microsoft.XLANGs.Core.Segment[] {
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment2), 1, 2, 2), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment3), 1, 3, 3), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment4), 1, 4, 4), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment5), 1, 4, 5), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment6), 1, 5, 6), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment7), 1, 6, 7), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment8), 1, 7, 8), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment9), 1, 8, 9), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment10), 1, 9, 10), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment11), 1, 10, 11), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment12), 1, 11, 12), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment13), 1, 12, 13), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment14), 1, 13, 14), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment15), 1, 7, 15), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment16), 1, 14, 16), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment17), 1, 15, 17), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment18), 1, 7, 18), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment19), 1, 16, 19), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment20), 1, 16, 20), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment21), 1, 17, 21), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment22), 1, 4, 22), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment23), 1, 4, 23), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment24), 1, 18, 24), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment25), 1, 19, 25), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment26), 1, 19, 26), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment27), 1, 4, 27), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment28), 1, 20, 28), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment29), 1, 21, 29), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment30), 1, 21, 30), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment31), 1, 4, 31), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment32), 1, 22, 32), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment33), 1, 23, 33), 
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment34), 1, 23, 34)};
            this._Locks = 12;
            // The root context is built with a reference to this service. It goes in slot 0, which
            // segment0 casts both to Context and to __SMSAdapter_root_0.
            base._rootContext = new __SMSAdapter_root_0(this);
            // Holds 25 slots. Only slot 0 is filled here. The others stay null until a segment
            // stores a context, as case 1 of segment0 does for slot 1. This is why segment0 checks
            // slots 4 and 7 for null.
            base._stateMgrs = new Microsoft.XLANGs.Core.IStateManager[25];
            base._stateMgrs[0] = base._rootContext;
            this.FinalConstruct();
        }

        /// <summary>
        /// Used for a top-level instance that has its own session and event tracker. It passes the
        /// fixed service name "SMSAdapter" to the base class.
        /// </summary>
        public SMSAdapter(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "SMSAdapter", tracker) {
            this.ConstructorHelper();
        }

        /// <summary>
        /// Used when a parent service starts this one. The call index and parent are passed to the
        /// base class instead of a session and tracker.
        /// </summary>
        public SMSAdapter(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "SMSAdapter") {
            this.ConstructorHelper();
        }
        
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }
        
        /// <summary>
        /// Reads and writes the static _convoySetIds, not per-instance state.
        /// </summary>
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }
        
        /// <summary>
        /// Returns a one-element array. Its only item is a CorrelationType array that holds just
        /// _correlationTypes[1]. It throws if _correlationTypes is null or has fewer than two
        /// entries.
        /// </summary>
        public static object[] StaticConvoySetInformation {
            get {
                return new object[] {
                        new Microsoft.XLANGs.Core.CorrelationType[] {
                                _correlationTypes[1]}};
            }
        }
        
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }
        
        /// <summary>
        /// Builds a new Hashtable on every call, keyed by port name. If two of the four ports had
        /// the same Name, the later entry would overwrite the earlier one.
        /// </summary>
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable[_portInfo[0].Name] = _portInfo[0];
                hashtable[_portInfo[1].Name] = _portInfo[1];
                hashtable[_portInfo[2].Name] = _portInfo[2];
                hashtable[_portInfo[3].Name] = _portInfo[3];
                return hashtable;
            }
        }
        
        /// <summary>
        /// Always an empty array, so no types are listed as invoked.
        /// </summary>
        public static System.Type[] InvokedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        /// <summary>
        /// Lists a single type, StandardExceptionHandling, as the only called service.
        /// </summary>
        public static System.Type[] CalledServicesTypes {
            get {
                return new System.Type[] {
                        typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling)};
            }
        }
        
        /// <summary>
        /// Lists a single type, LogAuditMessage, as the only service started with exec.
        /// </summary>
        public static System.Type[] ExecedServicesTypes {
            get {
                return new System.Type[] {
                        typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage)};
            }
        }

        /// <summary>
        /// Describes one subscription. Its first value is _portInfo[0], the port index that
        /// segment0 gives ActionActivationPort. The other values are passed as they stand.
        /// </summary>
        public static object[] StaticSubscriptionsInformation {
            get {
                return new object[] {
                        new object[] {
                                _portInfo[0], 
                                0, 
                                null, 
                                0, 
                                true}};
            }
        }
        
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }
        
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }
        
        /// <summary>
        /// Root step of the service, built so it can be re-entered. The switch on segment.Progress
        /// picks the step to resume at. Before moving on, each step records the next one with
        /// PostProgressInc. If that call returns false, the method returns Paused, and a later call
        /// starts at the recorded step instead of repeating finished work. Example: on a first call
        /// with Progress 0 and no Initialized flag in stopOn, cases 0, 1 and 2 run, Progress ends
        /// at 3, and the method returns Blocked.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[0];
            Microsoft.XLANGs.Core.Context ctxt = ((Microsoft.XLANGs.Core.Context)(base._stateMgrs[0]));
            __SMSAdapter_root_0 __context = ((__SMSAdapter_root_0)(base._stateMgrs[0]));
            // Slots 7 and 4 may still be null if those scopes never ran, so case 3 checks each one
            // before clearing its fields.
            __TransactAllActionSpecificLogic_7 __context7 = ((__TransactAllActionSpecificLogic_7)(base._stateMgrs[7]));
            __TransactForParallelStatement_4 __context4 = ((__TransactForParallelStatement_4)(base._stateMgrs[4]));
            // On the first call this is read before case 1 fills slot 1, so it is null until case
            // 1 replaces it. On a call that resumes at case 3, it is the context that case 1
            // stored.
            __SMSAdapter_1 __context1 = ((__SMSAdapter_1)(base._stateMgrs[1]));
            switch (segment.Progress) {
                case 0:
                    // The port indices here are 0, 3, 1 and 2, and they must match the order in
                    // which _portInfo and PortsInformation list the ports.
                    this.ActionActivationPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.SMSAdapter.ActionActivationPortType(0, ((Microsoft.XLANGs.Core.IServiceProxy)(this)));
                    this.ActionInterruptPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.ActionInterruptPortType(3, ((Microsoft.XLANGs.Core.IServiceProxy)(this)));
                    this.ActionDirectBoundOutPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType(1, ((Microsoft.XLANGs.Core.IServiceProxy)(this)));
                    this.ActionDirectBoundInPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType(2, ((Microsoft.XLANGs.Core.IServiceProxy)(this)));
                    // Marked complete once all four ports exist, before the activation
                    // subscription is created.
                    ctxt.PrologueCompleted = true;
                    // The subscription is built from the first activation subscription id on
                    // ActionActivationPort and kept on the root context.
                    __context.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], ((Microsoft.XLANGs.Core.PortBase)(this.ActionActivationPort)), ((Microsoft.XLANGs.Core.Service)(this)));
                    // Records case 1 as the next step. If recording fails, the method pauses, and
                    // a resumed call enters at case 1 without creating the ports again.
                    if (this.PostProgressInc(segment, ctxt, 1) == false) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    // If the caller asked to stop once initialization is done, the method returns
                    // here. Otherwise it continues straight into case 1 in the same call.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) == 0) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Initialized;
                case 1:
                    // Creates the child scope context and stores it in slot 1, so later calls and
                    // other segments can find it through _stateMgrs[1].
                    __context1 = new SMSAdapter.__SMSAdapter_1(this);
                    base._stateMgrs[1] = __context1;
                    if (this.PostProgressInc(segment, ctxt, 2) == false) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    goto case 2;
                case 2:
                    // Starts the child scope under the root context. After recording step 3, the
                    // method returns Blocked, which leaves the work to the child. The cleanup in
                    // case 3 runs only when this segment is run again.
                    __context.StartContext(segment, __context1);
                    if (this.PostProgressInc(segment, ctxt, 3) == false) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // Cleanup starts with the subscription wrappers of context 1, destroyed from
                    // 11 down to 5. Each one is set to null after it is destroyed, so a second
                    // pass through case 3 skips it.
                    if ((__context1 != null)) {
                        if ((__context1.__subWrapper11 != null)) {
                            __context1.__subWrapper11.Destroy(this, __context1);
                            __context1.__subWrapper11 = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__subWrapper10 != null)) {
                            __context1.__subWrapper10.Destroy(this, __context1);
                            __context1.__subWrapper10 = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__subWrapper9 != null)) {
                            __context1.__subWrapper9.Destroy(this, __context1);
                            __context1.__subWrapper9 = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__subWrapper8 != null)) {
                            __context1.__subWrapper8.Destroy(this, __context1);
                            __context1.__subWrapper8 = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__subWrapper7 != null)) {
                            __context1.__subWrapper7.Destroy(this, __context1);
                            __context1.__subWrapper7 = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__subWrapper6 != null)) {
                            __context1.__subWrapper6.Destroy(this, __context1);
                            __context1.__subWrapper6 = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__subWrapper5 != null)) {
                            __context1.__subWrapper5.Destroy(this, __context1);
                            __context1.__subWrapper5 = null;
                        }
                    }
                    // Drops the variable references held by scope context 7. The null checks cover
                    // runs where that scope was never created.
                    if ((__context7 != null)) {
                        __context7.__doc = null;
                    }
                    if ((__context7 != null)) {
                        __context7.__exceptionRule = null;
                    }
                    if ((__context7 != null)) {
                        __context7.__excep = null;
                    }
                    if ((__context7 != null)) {
                        __context7.__Utils = null;
                    }
                    // For context 4, the resource manager is cleared, and each message is passed
                    // to UnrefMessage before its field is set to null, so the context gives up its
                    // hold on the message as well as the field.
                    if ((__context4 != null)) {
                        __context4.__resourceManager = null;
                    }
                    if ((__context4 != null)) {
                        if ((__context4.__FinishMessageFromSelf != null)) {
                            __context4.UnrefMessage(__context4.__FinishMessageFromSelf);
                            __context4.__FinishMessageFromSelf = null;
                        }
                    }
                    if ((__context4 != null)) {
                        if ((__context4.__FinishMessageFromParent != null)) {
                            __context4.UnrefMessage(__context4.__FinishMessageFromParent);
                            __context4.__FinishMessageFromParent = null;
                        }
                    }
                    if ((__context4 != null)) {
                        if ((__context4.__SyncMessage != null)) {
                            __context4.UnrefMessage(__context4.__SyncMessage);
                            __context4.__SyncMessage = null;
                        }
                    }
                    if ((__context4 != null)) {
                        if ((__context4.__InterruptMessage != null)) {
                            __context4.UnrefMessage(__context4.__InterruptMessage);
                            __context4.__InterruptMessage = null;
                        }
                    }
                    // Clears the variables of context 1, including its resource manager and the
                    // stored rollback and abort exceptions.
                    if ((__context1 != null)) {
                        __context1.__exceptionRule = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__smsUtils = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__excep = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__Utils = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__ctx = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__resourceManager = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__rollbackException = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__abortException = null;
                    }
                    if ((__context1 != null)) {
                        __context1.__objRunSMS = null;
                    }
                    // The six correlation fields of context 1 are only set to null. Unlike
                    // messages and subscriptions, nothing is released through the context.
                    if ((__context1 != null)) {
                        if ((__context1.__corActivityModelInstanceInterruptCorrelation != null)) {
                            __context1.__corActivityModelInstanceInterruptCorrelation = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__corActivityFlowInterruptCorrelation != null)) {
                            __context1.__corActivityFlowInterruptCorrelation = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__corSelfFinishCorrelation != null)) {
                            __context1.__corSelfFinishCorrelation = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__corParentFinishCorrelation != null)) {
                            __context1.__corParentFinishCorrelation = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__corActionInstanceInterruptCorrelation != null)) {
                            __context1.__corActionInstanceInterruptCorrelation = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__corSyncCorrelation != null)) {
                            __context1.__corSyncCorrelation = null;
                        }
                    }
                    // Releases the five messages of context 1, the activation message last, each
                    // through UnrefMessage before its field is set to null.
                    if ((__context1 != null)) {
                        if ((__context1.__FinishMessageFromSelf != null)) {
                            __context1.UnrefMessage(__context1.__FinishMessageFromSelf);
                            __context1.__FinishMessageFromSelf = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__FinishMessageFromParent != null)) {
                            __context1.UnrefMessage(__context1.__FinishMessageFromParent);
                            __context1.__FinishMessageFromParent = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__SyncMessage != null)) {
                            __context1.UnrefMessage(__context1.__SyncMessage);
                            __context1.__SyncMessage = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__InterruptMessage != null)) {
                            __context1.UnrefMessage(__context1.__InterruptMessage);
                            __context1.__InterruptMessage = null;
                        }
                    }
                    if ((__context1 != null)) {
                        if ((__context1.__ActivationMessage != null)) {
                            __context1.UnrefMessage(__context1.__ActivationMessage);
                            __context1.__ActivationMessage = null;
                        }
                    }
                    ((Microsoft.XLANGs.Core.PortBase)(this.ActionDirectBoundInPort)).Close(__context, segment);
                    // Set to null right after Close, so no later step can use a closed port.
                    this.ActionDirectBoundInPort = null;
                    ((Microsoft.XLANGs.Core.PortBase)(this.ActionDirectBoundOutPort)).Close(__context, segment);
                    this.ActionDirectBoundOutPort = null;
                    ((Microsoft.XLANGs.Core.PortBase)(this.ActionInterruptPort)).Close(__context, segment);
                    this.ActionInterruptPort = null;
                    // If the root context cannot yet clean up and prepare to commit, the method
                    // returns Blocked without advancing Progress. The next run therefore enters
                    // case 3 again.
                    if ((__context.CleanupAndPrepareToCommit(segment) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Records step 4 before the final calls, so a resumed call goes straight to
                    // finishing instead of repeating the cleanup.
                    if ((this.PostProgressInc(segment, ctxt, 4) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // The child scope is finished first, then ServiceDone reports the service
                    // complete against the root context, and the commit comes last.
                    __context1.Finally();
                    base.ServiceDone(segment, ((Microsoft.XLANGs.Core.Context)(base._stateMgrs[0])));
                    __context.OnCommit();
                    break;
            }
            // Also reached when Progress is outside 0 to 4. In that case no step runs and the
            // method still reports Completed.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
