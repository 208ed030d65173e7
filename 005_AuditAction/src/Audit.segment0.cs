/*
 * Runs an audit action as a step-by-step service on the BizTalk XLANG runtime. ConstructorHelper
 * registers 42 segment delegates and the root state manager. The static properties describe the
 * ports, called services and subscription to the engine. segment0 drives the outer lifecycle
 * through numbered progress steps. It creates the four ports and the activation subscription,
 * creates and starts the body context, then blocks. On a later call it tears down subscriptions,
 * messages and ports, prepares to commit and finishes the service.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks{
	internal sealed partial class Audit : BTXService{
		/// <summary>
		/// Static, so one array is shared by every Audit instance. StaticConvoySetInformation reads
		/// index 1 from it.
		/// </summary>
		private static CorrelationType[] _correlationTypes;
		[NonSerialized]
		private static Guid[] _convoySetIds;

		/// <summary>
		/// Port index 0, the port named by the single activation subscription that segment0 creates
		/// and that StaticSubscriptionsInformation describes.
		/// </summary>
		[Microsoft.XLANGs.BaseTypes.PortAttribute(EXLangSParameter.eImplements)]
		[Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute]
		[Microsoft.XLANGs.Core.UserVariableAttribute("ActionActivationPort")]
		internal ActionActivationPortType ActionActivationPort;

		[Microsoft.XLANGs.BaseTypes.PortAttribute(EXLangSParameter.eUses)]
		[Microsoft.XLANGs.Core.UserVariableAttribute("ActionDirectBoundOutPort")]
		[Microsoft.XLANGs.BaseTypes.DirectBindingAttribute]
		[Microsoft.XLANGs.BaseTypes.OrderedDeliveryAttribute]
		internal ActionDirectBoundPortType ActionDirectBoundOutPort;

		[Microsoft.XLANGs.Core.UserVariableAttribute("ActionDirectBoundInPort")]
		[Microsoft.XLANGs.BaseTypes.DirectBindingAttribute]
		[Microsoft.XLANGs.BaseTypes.OrderedDeliveryAttribute]
		[Microsoft.XLANGs.BaseTypes.PortAttribute(EXLangSParameter.eImplements)]
		internal ActionDirectBoundPortType ActionDirectBoundInPort;

		[Microsoft.XLANGs.Core.UserVariableAttribute("ActionInterruptPort")]
		[Microsoft.XLANGs.BaseTypes.PortAttribute(EXLangSParameter.eImplements)]
		[Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute]
		internal ActionInterruptPortType ActionInterruptPort;

		/// <summary>
		/// Indexes 0 to 3 line up with the numbers passed to the port constructors in segment0:
		/// activation 0, direct-bound out 1, direct-bound in 2, interrupt 3.
		/// </summary>
		public static PortInfo[] _portInfo;
		public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
		public static int[][] __progressLocations;

		private void ConstructorHelper(){
			// Each entry's last constructor argument equals its array index, for example
			// segments[22] passes 22. Keep that pairing when adding or reordering segments.
			Segment[] segments = new Segment[42];
			segments[0] = new Segment(new Segment.SegmentCode(this.segment0), 0, 0, 0);
			segments[1] = new Segment(new Segment.SegmentCode(this.segment1), 1, 1, 1);
			segments[2] = new Segment(new Segment.SegmentCode(this.segment2), 1, 2, 2);
			segments[3] = new Segment(new Segment.SegmentCode(this.segment3), 1, 3, 3);
			segments[4] = new Segment(new Segment.SegmentCode(this.segment4), 1, 4, 4);
			segments[5] = new Segment(new Segment.SegmentCode(this.segment5), 1, 4, 5);
			segments[6] = new Segment(new Segment.SegmentCode(this.segment6), 1, 5, 6);
			segments[7] = new Segment(new Segment.SegmentCode(this.segment7), 1, 6, 7);
			segments[8] = new Segment(new Segment.SegmentCode(this.segment8), 1, 7, 8);
			segments[9] = new Segment(new Segment.SegmentCode(this.segment9), 1, 8, 9);
			segments[10] = new Segment(new Segment.SegmentCode(this.segment10), 1, 9, 10);
			segments[11] = new Segment(new Segment.SegmentCode(this.segment11), 1, 10, 11);
			segments[12] = new Segment(new Segment.SegmentCode(this.segment12), 1, 11, 12);
			segments[13] = new Segment(new Segment.SegmentCode(this.segment13), 1, 12, 13);
			segments[14] = new Segment(new Segment.SegmentCode(this.segment14), 1, 12, 14);
			segments[15] = new Segment(new Segment.SegmentCode(this.segment15), 1, 13, 15);
			segments[16] = new Segment(new Segment.SegmentCode(this.segment16), 1, 14, 16);
			segments[17] = new Segment(new Segment.SegmentCode(this.segment17), 1, 14, 17);
			segments[18] = new Segment(new Segment.SegmentCode(this.segment18), 1, 14, 18);
			segments[19] = new Segment(new Segment.SegmentCode(this.segment19), 1, 15, 19);
			segments[20] = new Segment(new Segment.SegmentCode(this.segment20), 1, 15, 20);
			segments[21] = new Segment(new Segment.SegmentCode(this.segment21), 1, 15, 21);
			segments[22] = new Segment(new Segment.SegmentCode(this.segment22), 1, 7, 22);
			segments[23] = new Segment(new Segment.SegmentCode(this.segment23), 1, 16, 23);
			segments[24] = new Segment(new Segment.SegmentCode(this.segment24), 1, 17, 24);
			segments[25] = new Segment(new Segment.SegmentCode(this.segment25), 1, 7, 25);
			segments[26] = new Segment(new Segment.SegmentCode(this.segment26), 1, 18, 26);
			segments[27] = new Segment(new Segment.SegmentCode(this.segment27), 1, 18, 27);
			segments[28] = new Segment(new Segment.SegmentCode(this.segment28), 1, 19, 28);
			segments[29] = new Segment(new Segment.SegmentCode(this.segment29), 1, 4, 29);
			segments[30] = new Segment(new Segment.SegmentCode(this.segment30), 1, 4, 30);
			segments[31] = new Segment(new Segment.SegmentCode(this.segment31), 1, 20, 31);
			segments[32] = new Segment(new Segment.SegmentCode(this.segment32), 1, 21, 32);
			segments[33] = new Segment(new Segment.SegmentCode(this.segment33), 1, 21, 33);
			segments[34] = new Segment(new Segment.SegmentCode(this.segment34), 1, 4, 34);
			segments[35] = new Segment(new Segment.SegmentCode(this.segment35), 1, 22, 35);
			segments[36] = new Segment(new Segment.SegmentCode(this.segment36), 1, 23, 36);
			segments[37] = new Segment(new Segment.SegmentCode(this.segment37), 1, 23, 37);
			segments[38] = new Segment(new Segment.SegmentCode(this.segment38), 1, 4, 38);
			segments[39] = new Segment(new Segment.SegmentCode(this.segment39), 1, 24, 39);
			segments[40] = new Segment(new Segment.SegmentCode(this.segment40), 1, 25, 40);
			segments[41] = new Segment(new Segment.SegmentCode(this.segment41), 1, 25, 41);
			_segments = segments;
			// The root context must fill slot 0 before any segment runs, because segment0 casts
			// _stateMgrs[0] to both Context and __Audit_root_0. The other 26 slots start null and
			// are filled as child contexts are created.
			_Locks = 10;
			_rootContext = new Audit.__Audit_root_0(this);
			_stateMgrs = new IStateManager[27];
			_stateMgrs[0] = _rootContext;
			// FinalConstruct runs only after _segments, _Locks, the root context and _stateMgrs
			// are assigned.
			FinalConstruct();
		}

		internal bool IsExeced = false;

		/// <summary>
		/// Used for an instance started with its own session and tracker. Both constructors pass
		/// the service name "Audit" to the base and share ConstructorHelper.
		/// </summary>
		public Audit(Guid instanceId, BTXSession session, BTXEvents tracker) : base(instanceId, session, "Audit", tracker){
			ConstructorHelper();
		}

		/// <summary>
		/// Used for an instance created under a parent service at the given call index.
		/// </summary>
		public Audit(int callIndex, Guid instanceId, BTXService parent) : base(callIndex, instanceId, parent, "Audit"){
			ConstructorHelper();
		}

		public override CorrelationType[] CorrelationTypes{
			get{
				return _correlationTypes;
			}
		}

		public override Guid[] ConvoySetGuids{
			get{
				return _convoySetIds;
			}
			set{
				_convoySetIds = value;
			}
		}

		public static object[] StaticConvoySetInformation{
			get{
				// Builds a fresh array on each read. It holds one convoy set, and that set
				// contains only _correlationTypes[1].
				object[] convoySets = new object[1];
				CorrelationType[] convoyCorrelations = new CorrelationType[1];
				convoyCorrelations[0] = _correlationTypes[1];
				convoySets[0] = convoyCorrelations;
				return convoySets;
			}
		}

		public override PortInfo[] PortInformation{
			get{
				return _portInfo;
			}
		}

		public static System.Collections.Hashtable PortsInformation{
			get{
				// Keyed by port name, so two ports with the same Name would leave only the later
				// one in the table.
				System.Collections.Hashtable ports = new System.Collections.Hashtable();
				ports[_portInfo[0].Name] = _portInfo[0];
				ports[_portInfo[1].Name] = _portInfo[1];
				ports[_portInfo[2].Name] = _portInfo[2];
				ports[_portInfo[3].Name] = _portInfo[3];
				return ports;
			}
		}

		public static Type[] InvokedServicesTypes{
			get{
				// Returns an empty array, not null, so callers can iterate it without a check.
				Type[] types = new Type[0];
				return types;
			}
		}

		public static Type[] CalledServicesTypes{
			get{
				Type[] types = new Type[1];
				types[0] = typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling);
				return types;
			}
		}

		public static Type[] ExecedServicesTypes{
			get{
				Type[] types = new Type[1];
				types[0] = typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage);
				return types;
			}
		}

		public static object[] StaticSubscriptionsInformation{
			get{
				// One subscription entry on port 0. Slot 2 of the five-element array is left null,
				// and the other values are passed through as they stand.
				object[] subscriptions = new object[1];
				object[] subscription = new object[5];
				subscription[0] = _portInfo[0];
				subscription[1] = 0;
				subscription[3] = 0;
				subscription[4] = true;
				subscriptions[0] = subscription;
				return subscriptions;
			}
		}

		public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations{
			get{
				return __eventLocations;
			}
		}

		public override int[][] ProgressLocations{
			get{
				return __progressLocations;
			}
		}

		/// <summary>
		/// Each block guards on the step number read from segment.Progress, and each successful
		/// PostProgressInc call names the next step. A later call therefore continues from the
		/// recorded step instead of repeating earlier ones. For example, after a pause that follows
		/// the step-2 increment, the next call starts the body context directly.
		/// </summary>
		public StopConditions segment0(StopConditions stopOn){
			Segment segment = _segments[0];
			// Slot 0 is read twice under two types: as the generic Context for progress and
			// completion calls, and as the root context for its subscription and commit members.
			Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[0];
			Audit.__Audit_root_0 rootContext = (Audit.__Audit_root_0)_stateMgrs[0];
			// Slots 7, 4 and 1 may still be null on the first call. That is why every use of these
			// three in step 3 is guarded by a null check.
			Audit.__TransactAllActionSpecificLogic_7 actionLogicContext = (Audit.__TransactAllActionSpecificLogic_7)_stateMgrs[7];
			Audit.__TransactForParallelStatement_4 parallelContext = (Audit.__TransactForParallelStatement_4)_stateMgrs[4];
			Audit.__Audit_1 bodyContext = (Audit.__Audit_1)_stateMgrs[1];
			int progress = segment.Progress;

			if (progress == 0){
				// The numbers given to the port constructors are the indexes used in _portInfo and
				// PortsInformation.
				ActionActivationPort = new ActionActivationPortType(0, this);
				ActionInterruptPort = new ActionInterruptPortType(3, this);
				ActionDirectBoundOutPort = new ActionDirectBoundPortType(1, this);
				ActionDirectBoundInPort = new ActionDirectBoundPortType(2, this);
				// The prologue is marked complete before the activation subscription is created,
				// using the first activation subscription GUID and port 0.
				context.PrologueCompleted = true;
				rootContext.__subWrapper0 = new SubscriptionWrapper(ActivationSubGuids[0], ActionActivationPort, this);
				// If the progress update fails, the method returns Paused without recording step
				// 1.
				if (!PostProgressInc(segment, context, 1)){
					return StopConditions.Paused;
				}
				// A caller that asked to stop on initialization gets control back once the ports
				// and subscription exist, before the body context is created.
				if ((stopOn & StopConditions.Initialized) != 0){
					return StopConditions.Initialized;
				}
				progress = 1;
			}

			if (progress == 1){
				bodyContext = new Audit.__Audit_1(this);
				// Stored in slot 1 so a later call, which re-reads _stateMgrs[1] at entry, sees
				// this body context in steps 3 and 4.
				_stateMgrs[1] = bodyContext;
				if (!PostProgressInc(segment, context, 2)){
					return StopConditions.Paused;
				}
				progress = 2;
			}

			if (progress == 2){
				rootContext.StartContext(segment, bodyContext);
				if (!PostProgressInc(segment, context, 3)){
					return StopConditions.Paused;
				}
				// After starting the body, the method returns Blocked rather than falling through.
				// Teardown at step 3 happens only on a later call.
				return StopConditions.Blocked;
			}

			if (progress == 3){
				// Body subscription wrappers are destroyed from 11 down to 5. Each field is nulled
				// right after its Destroy call so a wrapper is not destroyed twice.
				if (bodyContext != null && bodyContext.__subWrapper11 != null){
					bodyContext.__subWrapper11.Destroy(this, bodyContext);
					bodyContext.__subWrapper11 = null;
				}
				if (bodyContext != null && bodyContext.__subWrapper10 != null){
					bodyContext.__subWrapper10.Destroy(this, bodyContext);
					bodyContext.__subWrapper10 = null;
				}
				if (bodyContext != null && bodyContext.__subWrapper9 != null){
					bodyContext.__subWrapper9.Destroy(this, bodyContext);
					bodyContext.__subWrapper9 = null;
				}
				if (bodyContext != null && bodyContext.__subWrapper8 != null){
					bodyContext.__subWrapper8.Destroy(this, bodyContext);
					bodyContext.__subWrapper8 = null;
				}
				if (bodyContext != null && bodyContext.__subWrapper7 != null){
					bodyContext.__subWrapper7.Destroy(this, bodyContext);
					bodyContext.__subWrapper7 = null;
				}
				if (bodyContext != null && bodyContext.__subWrapper6 != null){
					bodyContext.__subWrapper6.Destroy(this, bodyContext);
					bodyContext.__subWrapper6 = null;
				}
				if (bodyContext != null && bodyContext.__subWrapper5 != null){
					bodyContext.__subWrapper5.Destroy(this, bodyContext);
					bodyContext.__subWrapper5 = null;
				}
				// The action-logic and parallel contexts release their helper objects here, before
				// the body context does the same.
				if (actionLogicContext != null){
					actionLogicContext.__exceptionRule = null;
				}
				if (actionLogicContext != null){
					actionLogicContext.__exceptionObject = null;
				}
				if (actionLogicContext != null){
					actionLogicContext.__bbUtils = null;
				}
				if (parallelContext != null){
					parallelContext.__resourceManager = null;
				}
				// Each held message is passed to UnrefMessage before its field is cleared, so the
				// owning context releases its reference instead of simply dropping the pointer.
				if (parallelContext != null && parallelContext.__FinishMessageFromSelf != null){
					parallelContext.UnrefMessage(parallelContext.__FinishMessageFromSelf);
					parallelContext.__FinishMessageFromSelf = null;
				}
				if (parallelContext != null && parallelContext.__FinishMessageFromParent != null){
					parallelContext.UnrefMessage(parallelContext.__FinishMessageFromParent);
					parallelContext.__FinishMessageFromParent = null;
				}
				if (parallelContext != null && parallelContext.__SyncMessage != null){
					parallelContext.UnrefMessage(parallelContext.__SyncMessage);
					parallelContext.__SyncMessage = null;
				}
				if (parallelContext != null && parallelContext.__InterruptMessage != null){
					parallelContext.UnrefMessage(parallelContext.__InterruptMessage);
					parallelContext.__InterruptMessage = null;
				}
				if (bodyContext != null){
					bodyContext.__exceptionObject = null;
				}
				if (bodyContext != null){
					bodyContext.__ctx = null;
				}
				if (bodyContext != null){
					bodyContext.__bbUtils = null;
				}
				if (bodyContext != null){
					bodyContext.__resourceManager = null;
				}
				if (bodyContext != null){
					bodyContext.__rollbackException = null;
				}
				if (bodyContext != null){
					bodyContext.__abortException = null;
				}
				if (bodyContext != null){
					bodyContext.__currentAuditMessage = null;
				}
				if (bodyContext != null){
					bodyContext.__auditMessages = null;
				}
				// Correlation fields are only cleared, with no unref call, unlike the message
				// fields that follow.
				if (bodyContext != null && bodyContext.__corActivityModelInstanceInterruptCorrelation != null){
					bodyContext.__corActivityModelInstanceInterruptCorrelation = null;
				}
				if (bodyContext != null && bodyContext.__corActivityFlowInterruptCorrelation != null){
					bodyContext.__corActivityFlowInterruptCorrelation = null;
				}
				if (bodyContext != null && bodyContext.__corSelfFinishCorrelation != null){
					bodyContext.__corSelfFinishCorrelation = null;
				}
				if (bodyContext != null && bodyContext.__corParentFinishCorrelation != null){
					bodyContext.__corParentFinishCorrelation = null;
				}
				if (bodyContext != null && bodyContext.__corActionInstanceInterruptCorrelation != null){
					bodyContext.__corActionInstanceInterruptCorrelation = null;
				}
				if (bodyContext != null && bodyContext.__corSyncCorrelation != null){
					bodyContext.__corSyncCorrelation = null;
				}
				if (bodyContext != null && bodyContext.__FinishMessageFromSelf != null){
					bodyContext.UnrefMessage(bodyContext.__FinishMessageFromSelf);
					bodyContext.__FinishMessageFromSelf = null;
				}
				if (bodyContext != null && bodyContext.__FinishMessageFromParent != null){
					bodyContext.UnrefMessage(bodyContext.__FinishMessageFromParent);
					bodyContext.__FinishMessageFromParent = null;
				}
				if (bodyContext != null && bodyContext.__SyncMessage != null){
					bodyContext.UnrefMessage(bodyContext.__SyncMessage);
					bodyContext.__SyncMessage = null;
				}
				if (bodyContext != null && bodyContext.__InterruptMessage != null){
					bodyContext.UnrefMessage(bodyContext.__InterruptMessage);
					bodyContext.__InterruptMessage = null;
				}
				if (bodyContext != null && bodyContext.__ActivationMessage != null){
					bodyContext.UnrefMessage(bodyContext.__ActivationMessage);
					bodyContext.__ActivationMessage = null;
				}
				// Three ports are closed against the root context and then nulled: direct-bound
				// in, direct-bound out, then interrupt. ActionActivationPort is not touched in
				// this step.
				ActionDirectBoundInPort.Close(rootContext, segment);
				ActionDirectBoundInPort = null;
				ActionDirectBoundOutPort.Close(rootContext, segment);
				ActionDirectBoundOutPort = null;
				ActionInterruptPort.Close(rootContext, segment);
				ActionInterruptPort = null;
				// If the root context cannot prepare to commit, the method returns Blocked without
				// advancing past step 3.
				if (!rootContext.CleanupAndPrepareToCommit(segment)){
					return StopConditions.Blocked;
				}
				if (!PostProgressInc(segment, context, 4)){
					return StopConditions.Paused;
				}
				progress = 4;
			}

			if (progress == 4){
				// Runs the body context's Finally before ServiceDone marks the service finished,
				// and both run before the root commit.
				bodyContext.Finally();
				ServiceDone(segment, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
				rootContext.OnCommit();
			}

			// Also reached directly when the stored progress matches no step above, for example a
			// value above 4.
			return StopConditions.Completed;
		}
	}
}
