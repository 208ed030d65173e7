/*
 * Runs a BizTalk XLANG orchestration service whose engine-facing state is a table of 30 segment
 * delegates, an array of state managers holding scope contexts, and static port, correlation,
 * convoy and subscription metadata. Both constructors call ConstructorHelper, which builds the
 * segment table and the root context and then calls FinalConstruct. The engine calls segment0
 * repeatedly, and it resumes at the step held in its Progress counter. It creates the ports and
 * the activation subscription, then starts the action scope and blocks. When the engine resumes
 * it, it releases that scope's subscriptions, messages, correlations and ports, commits, and
 * reports completion.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
  
  sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
    
    /// <summary>
    /// Static, so every instance shares one array. StaticConvoySetInformation reads index 1, so the
    /// array must hold at least two entries before that getter is used.
    /// </summary>
    private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
    
    [System.NonSerializedAttribute()]
    private static System.Guid[] _convoySetIds;
    
    /// <summary>
    /// PortsInformation reads entries 0 through 3, and StaticSubscriptionsInformation reads entry
    /// 0. The port constructors in segment0 pass the same indexes 0 to 3.
    /// </summary>
    public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
    
    /// <summary>
    /// Returned unchanged by ProgressLocations, so every instance reports the same table.
    /// </summary>
    public static int[][] __progressLocations;
    
    internal bool IsExeced = false;
    
    /// <summary>
    /// Fills the tables the engine drives the service through. Each Segment pairs one segment
    /// method with three integers, and the last integer always equals the slot the segment is
    /// stored in, from 0 to 29. Only segment0 has 0 as its second argument; the other segments have
    /// 1.
    /// </summary>
    void ConstructorHelper() {
      Microsoft.XLANGs.Core.Segment[] segs = new Microsoft.XLANGs.Core.Segment[30];
      segs[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0);
      segs[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1);
      segs[2] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment2), 1, 2, 2);
      segs[3] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment3), 1, 3, 3);
      segs[4] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment4), 1, 4, 4);
      segs[5] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment5), 1, 4, 5);
      segs[6] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment6), 1, 5, 6);
      segs[7] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment7), 1, 6, 7);
      segs[8] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment8), 1, 7, 8);
      segs[9] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment9), 1, 8, 9);
      segs[10] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment10), 1, 9, 10);
      segs[11] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment11), 1, 10, 11);
      segs[12] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment12), 1, 11, 12);
      segs[13] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment13), 1, 12, 13);
      segs[14] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment14), 1, 12, 14);
      segs[15] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment15), 1, 7, 15);
      segs[16] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment16), 1, 13, 16);
      segs[17] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment17), 1, 4, 17);
      segs[18] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment18), 1, 4, 18);
      segs[19] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment19), 1, 14, 19);
      segs[20] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment20), 1, 15, 20);
      segs[21] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment21), 1, 15, 21);
      segs[22] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment22), 1, 4, 22);
      segs[23] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment23), 1, 16, 23);
      segs[24] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment24), 1, 17, 24);
      segs[25] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment25), 1, 17, 25);
      segs[26] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment26), 1, 4, 26);
      segs[27] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment27), 1, 18, 27);
      segs[28] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment28), 1, 19, 28);
      segs[29] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment29), 1, 19, 29);
      // The segment table and the root context must be in place before FinalConstruct runs, so
      // this assignment order matters.
      this._segments = segs;
      this._Locks = 15;
      this._rootContext = new __ValidateAction_root_0(this);
      // segment0 reads slots 0, 1, 4 and 7. Slot 0 holds the root context from construction. Slot
      // 1 is filled only when segment0 reaches its case 1, so the other slots can still be null
      // when a segment reads them.
      this._stateMgrs = new Microsoft.XLANGs.Core.IStateManager[20];
      this._stateMgrs[0] = this._rootContext;
      this.FinalConstruct();
    }
    
    /// <summary>
    /// Constructor used when the service runs on its own session with an event tracker. It passes
    /// the fixed service name "ValidateAction" to the base class.
    /// </summary>
    public ValidateAction(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
            base(instanceId, session, "ValidateAction", tracker) {
      this.ConstructorHelper();
    }
    
    /// <summary>
    /// Constructor used when a parent service creates this one under a call index. It ends in the
    /// same ConstructorHelper, so both paths build identical segment tables.
    /// </summary>
    public ValidateAction(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
            base(callIndex, instanceId, parent, "ValidateAction") {
      this.ConstructorHelper();
    }
    
    public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
      get {
        return ValidateAction._correlationTypes;
      }
    }
    
    public override System.Guid[] ConvoySetGuids {
      get {
        return ValidateAction._convoySetIds;
      }
      set {
        ValidateAction._convoySetIds = value;
      }
    }
    
    /// <summary>
    /// Builds a new array on each read, with one convoy set that contains only correlation type 1.
    /// </summary>
    public static object[] StaticConvoySetInformation {
      get {
        object[] convoySets = new object[1];
        convoySets[0] = new Microsoft.XLANGs.Core.CorrelationType[] {
                ValidateAction._correlationTypes[1]};
        return convoySets;
      }
    }
    
    public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
      get {
        return ValidateAction._portInfo;
      }
    }
    
    /// <summary>
    /// Builds a new Hashtable on each read, keyed by port name. If two of the four ports shared a
    /// name, the later index would overwrite the earlier entry.
    /// </summary>
    public static System.Collections.Hashtable PortsInformation {
      get {
        System.Collections.Hashtable portsInformation = new System.Collections.Hashtable();
        portsInformation[ValidateAction._portInfo[0].Name] = ValidateAction._portInfo[0];
        portsInformation[ValidateAction._portInfo[1].Name] = ValidateAction._portInfo[1];
        portsInformation[ValidateAction._portInfo[2].Name] = ValidateAction._portInfo[2];
        portsInformation[ValidateAction._portInfo[3].Name] = ValidateAction._portInfo[3];
        return portsInformation;
      }
    }
    
    /// <summary>
    /// Returns a new empty array on each read, so no invoked service types are reported.
    /// </summary>
    public static System.Type[] InvokedServicesTypes {
      get {
        System.Type[] __service_call_array__ = new System.Type[0];
        return __service_call_array__;
      }
    }
    
    /// <summary>
    /// Also empty on each read, so no called service types are reported.
    /// </summary>
    public static System.Type[] CalledServicesTypes {
      get {
        System.Type[] __service_call_array__ = new System.Type[0];
        return __service_call_array__;
      }
    }
    
    /// <summary>
    /// LogAuditMessage is the only type reported as an execed service.
    /// </summary>
    public static System.Type[] ExecedServicesTypes {
      get {
        System.Type[] __service_call_array__ = new System.Type[1];
        __service_call_array__[0] = typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage);
        return __service_call_array__;
      }
    }
    
    /// <summary>
    /// One subscription, held as a five-slot array. Slot 0 is port 0, slots 1 and 3 are zero, slot
    /// 4 is true, and slot 2 is left null.
    /// </summary>
    public static object[] StaticSubscriptionsInformation {
      get {
        object[] subscriptions = new object[1];
        object[] subscription;
        subscription = new object[5];
        subscription[0] = _portInfo[0];
        subscription[1] = 0;
        subscription[3] = 0;
        subscription[4] = true;
        subscriptions[0] = subscription;
        return subscriptions;
      }
    }
    
    public override int[][] ProgressLocations {
      get {
        return ValidateAction.__progressLocations;
      }
    }
    
    public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
      get {
        return ValidateAction.__eventLocations;
      }
    }
    
    /// <summary>
    /// Drives the outermost scope as a resumable state machine over seg.Progress. stopOn lets the
    /// caller halt after initialization. A return of Paused means a progress update was refused,
    /// Blocked means the segment is waiting, and Completed means the service has finished. The
    /// contexts are re-read from _stateMgrs on every entry because a resumed call starts without
    /// the locals of the previous call.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
      Microsoft.XLANGs.Core.StopConditions retvalue = Microsoft.XLANGs.Core.StopConditions.Completed;
      Microsoft.XLANGs.Core.Segment seg = this._segments[0];
      Microsoft.XLANGs.Core.Context parentContext = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[0]));
      __ValidateAction_root_0 rootContext = (__ValidateAction_root_0)(this._stateMgrs[0]);
      __TransactAllActionSpecificLogic_7 actionSpecificLogicContext = ((__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
      __TransactForParallelStatement_4 transactActionCore_LogicContext = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
      __ValidateAction_1 actionContext = ((__ValidateAction_1)(this._stateMgrs[1]));
      // A goto case moves through several steps within one call. The break after the switch is
      // reached only when Progress matches no case, and the method then returns Completed.
      for (;;) {
        switch (seg.Progress) {
          case 0:
            // The integers are port indexes into _portInfo. The activation port uses 0, which
            // matches the port that StaticSubscriptionsInformation lists.
            this.ActionActivationPort = new ActionActivationPortType(0, this);
            this.ActionInterruptPort = new ActionInterruptPortType(3, this);
            this.ActionDirectBoundOutPort = new ActionDirectBoundPortType(1, this);
            this.ActionDirectBoundInPort = new ActionDirectBoundPortType(2, this);
            parentContext.PrologueCompleted = true;
            // Stores the activation subscription in the root context, built from the first
            // activation subscription GUID on the activation port.
            rootContext.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], this.ActionActivationPort, this);
            // Records Progress = 1 before the initialization check, so a later call resumes at
            // case 1 and does not recreate the ports.
            if ((this.PostProgressInc(seg, parentContext, 1) == false)) {
              return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            // If stopOn includes Initialized, the AND is non-zero and the method returns
            // Initialized with Progress at 1. If stopOn is None, the AND gives None and execution
            // falls straight into case 1.
            if (((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) 
                        == Microsoft.XLANGs.Core.StopConditions.None)) {
              goto case 1;
            }
            return Microsoft.XLANGs.Core.StopConditions.Initialized;
          case 1:
            // Stored in slot 1 so that re-entries of this segment, and any code reading that slot,
            // find the same action context.
            actionContext = new __ValidateAction_1(this);
            this._stateMgrs[1] = actionContext;
            if ((this.PostProgressInc(seg, parentContext, 2) == false)) {
              return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            goto case 2;
          case 2:
            // After the child scope starts, Progress becomes 3 and the segment returns Blocked.
            // The next call therefore begins at case 3, the teardown.
            rootContext.StartContext(seg, actionContext);
            if ((this.PostProgressInc(seg, parentContext, 3) == false)) {
              return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          case 3:
            // Teardown. Each step is guarded on null because a context may never have been
            // created. Subscriptions 11 down to 5 are destroyed and their fields cleared.
            if (((actionContext != null) 
                        && (actionContext.__subWrapper11 != null))) {
              actionContext.__subWrapper11.Destroy(this, actionContext);
              actionContext.__subWrapper11 = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__subWrapper10 != null))) {
              actionContext.__subWrapper10.Destroy(this, actionContext);
              actionContext.__subWrapper10 = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__subWrapper9 != null))) {
              actionContext.__subWrapper9.Destroy(this, actionContext);
              actionContext.__subWrapper9 = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__subWrapper8 != null))) {
              actionContext.__subWrapper8.Destroy(this, actionContext);
              actionContext.__subWrapper8 = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__subWrapper7 != null))) {
              actionContext.__subWrapper7.Destroy(this, actionContext);
              actionContext.__subWrapper7 = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__subWrapper6 != null))) {
              actionContext.__subWrapper6.Destroy(this, actionContext);
              actionContext.__subWrapper6 = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__subWrapper5 != null))) {
              actionContext.__subWrapper5.Destroy(this, actionContext);
              actionContext.__subWrapper5 = null;
            }
            // Clears the variables held by the context in slot 7. Its sync message is unreferenced
            // before the field is nulled so that the reference is released, not just dropped.
            if ((actionSpecificLogicContext != null)) {
              actionSpecificLogicContext.__actionInstanceID = null;
            }
            if ((actionSpecificLogicContext != null)) {
              actionSpecificLogicContext.__flowid = null;
            }
            if ((actionSpecificLogicContext != null)) {
              actionSpecificLogicContext.__Initiator = null;
            }
            if ((actionSpecificLogicContext != null)) {
              actionSpecificLogicContext.__svcid = null;
            }
            if (((actionSpecificLogicContext != null) 
                        && (actionSpecificLogicContext.__SyncMessage != null))) {
              actionSpecificLogicContext.UnrefMessage(actionSpecificLogicContext.__SyncMessage);
              actionSpecificLogicContext.__SyncMessage = null;
            }
            // Same cleanup for the context in slot 4: its resource manager and four messages, each
            // message unreferenced before being nulled.
            if ((transactActionCore_LogicContext != null)) {
              transactActionCore_LogicContext.__resourceManager = null;
            }
            if (((transactActionCore_LogicContext != null) 
                        && (transactActionCore_LogicContext.__FinishMessageFromSelf != null))) {
              transactActionCore_LogicContext.UnrefMessage(transactActionCore_LogicContext.__FinishMessageFromSelf);
              transactActionCore_LogicContext.__FinishMessageFromSelf = null;
            }
            if (((transactActionCore_LogicContext != null) 
                        && (transactActionCore_LogicContext.__FinishMessageFromParent != null))) {
              transactActionCore_LogicContext.UnrefMessage(transactActionCore_LogicContext.__FinishMessageFromParent);
              transactActionCore_LogicContext.__FinishMessageFromParent = null;
            }
            if (((transactActionCore_LogicContext != null) 
                        && (transactActionCore_LogicContext.__SyncMessage != null))) {
              transactActionCore_LogicContext.UnrefMessage(transactActionCore_LogicContext.__SyncMessage);
              transactActionCore_LogicContext.__SyncMessage = null;
            }
            if (((transactActionCore_LogicContext != null) 
                        && (transactActionCore_LogicContext.__InterruptMessage != null))) {
              transactActionCore_LogicContext.UnrefMessage(transactActionCore_LogicContext.__InterruptMessage);
              transactActionCore_LogicContext.__InterruptMessage = null;
            }
            // Clears the action context's plain variables and its six correlations.
            if ((actionContext != null)) {
              actionContext.__ctx = null;
            }
            if ((actionContext != null)) {
              actionContext.__actionInstanceID = null;
            }
            if ((actionContext != null)) {
              actionContext.__flowid = null;
            }
            if ((actionContext != null)) {
              actionContext.__Initiator = null;
            }
            if ((actionContext != null)) {
              actionContext.__svcid = null;
            }
            if ((actionContext != null)) {
              actionContext.__ActivationMessageAsString = null;
            }
            if ((actionContext != null)) {
              actionContext.__resourceManager = null;
            }
            if ((actionContext != null)) {
              actionContext.__rollbackException = null;
            }
            if ((actionContext != null)) {
              actionContext.__abortException = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__corActivityModelInstanceInterruptCorrelation != null))) {
              actionContext.__corActivityModelInstanceInterruptCorrelation = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__corActivityFlowInterruptCorrelation != null))) {
              actionContext.__corActivityFlowInterruptCorrelation = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__corSelfFinishCorrelation != null))) {
              actionContext.__corSelfFinishCorrelation = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__corParentFinishCorrelation != null))) {
              actionContext.__corParentFinishCorrelation = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__corActionInstanceInterruptCorrelation != null))) {
              actionContext.__corActionInstanceInterruptCorrelation = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__corSyncCorrelation != null))) {
              actionContext.__corSyncCorrelation = null;
            }
            // The action context's five messages, the activation message last, are each
            // unreferenced and then nulled.
            if (((actionContext != null) 
                        && (actionContext.__FinishMessageFromSelf != null))) {
              actionContext.UnrefMessage(actionContext.__FinishMessageFromSelf);
              actionContext.__FinishMessageFromSelf = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__FinishMessageFromParent != null))) {
              actionContext.UnrefMessage(actionContext.__FinishMessageFromParent);
              actionContext.__FinishMessageFromParent = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__SyncMessage != null))) {
              actionContext.UnrefMessage(actionContext.__SyncMessage);
              actionContext.__SyncMessage = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__InterruptMessage != null))) {
              actionContext.UnrefMessage(actionContext.__InterruptMessage);
              actionContext.__InterruptMessage = null;
            }
            if (((actionContext != null) 
                        && (actionContext.__ActivationMessage != null))) {
              actionContext.UnrefMessage(actionContext.__ActivationMessage);
              actionContext.__ActivationMessage = null;
            }
            // The in, out and interrupt ports are closed, in that order, against the root context.
            // The activation port is not closed in this segment.
            this.ActionDirectBoundInPort.Close(rootContext, seg);
            this.ActionDirectBoundInPort = null;
            this.ActionDirectBoundOutPort.Close(rootContext, seg);
            this.ActionDirectBoundOutPort = null;
            this.ActionInterruptPort.Close(rootContext, seg);
            this.ActionInterruptPort = null;
            // If cleanup cannot finish yet, the method returns Blocked with Progress still at 3,
            // so the next call repeats case 3.
            if ((rootContext.CleanupAndPrepareToCommit(seg) == false)) {
              return Microsoft.XLANGs.Core.StopConditions.Blocked;
            }
            if ((this.PostProgressInc(seg, parentContext, 4) == false)) {
              return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            goto case 4;
          case 4:
            // Final step: runs the action context's Finally, reports the service done against the
            // root context in slot 0, and commits it.
            actionContext.Finally();
            this.ServiceDone(seg, (Microsoft.XLANGs.Core.Context)(this._stateMgrs[0]));
            rootContext.OnCommit();
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        break;
      }
      // Reached only through the break above, that is, for a Progress value outside 0 to 4, and
      // returns Completed.
      return retvalue;
    }
  }
}
