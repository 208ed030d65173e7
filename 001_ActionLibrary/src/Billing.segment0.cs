/*
 * Runs one long-running Billing service instance on the XLANG engine, and segment0 drives it. The
 * port fields start null, and the constructors register 32 segment delegates and a root context.
 * The static properties hand the engine port, correlation, convoy, subscription and call-tree
 * metadata. segment0 is a resumable state machine keyed on its segment's Progress value: it opens
 * the five ports, registers the activation subscription and starts the child context. When it is
 * later resumed, it releases that context's subscriptions, messages and correlations, closes ports
 * and commits. Every step saves the next progress value before moving on, so a paused instance
 * re-enters at the step it reached.
 */
using System;
using System.Xml.XPath;
using System.Collections;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	[Serializable]
	[BPELExportable(false)]
	[Service(EXLangSAccess.eInternal, EXLangSServiceInfo.eLongRunning)]
	[ServicePorts(new EXLangSParameter [] {EXLangSParameter.ePort|EXLangSParameter.eImplements, EXLangSParameter.ePort|EXLangSParameter.eUses, EXLangSParameter.ePort|EXLangSParameter.eImplements, EXLangSParameter.ePort|EXLangSParameter.eUses, EXLangSParameter.ePort|EXLangSParameter.eImplements}, new System.Type [] {typeof (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.ActionActivationPortType), typeof (Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType), typeof (Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType), typeof (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.PortType_1), typeof (Microsoft.Services.ZeroTouch.BuildingBlocks.ActionInterruptPortType)}, new string [] {"ActionActivationPort", "ActionDirectBoundOutPort", "ActionDirectBoundInPort", "SendToBillingTable", "ActionInterruptPort"}, new System.Type [] {null, null, null, null, null})]
	[ServiceCallTree(new System.Type [] {}, new System.Type [] {}, new System.Type [] {})]
	[StaticSubscription(0, "ActionActivationPort", "ActivationOperation", -1, 0, true)]
	[StaticConvoy(0, new Type [] {typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.ActionInstanceInterruptCorrelation)})]
	internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		#region Variables to hold state
		#region Port and message variables.
		// Implemented port at index 0 in the ServicePorts attribute; segment0 case 0 binds the
		// activation subscription wrapper to it, matching the StaticSubscription attribute on
		// "ActionActivationPort".
		[UserVariable("ActionActivationPort"), Port(EXLangSParameter.eImplements), LogicalBinding()]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.ActionActivationPortType ActionActivationPort = null;
		// Outbound direct-bound port with ordered delivery, index 1; it shares its port type with
		// ActionDirectBoundInPort but is the "uses" side.
		[UserVariable("ActionDirectBoundOutPort"), Port(EXLangSParameter.eUses), DirectBinding(), OrderedDelivery()]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType ActionDirectBoundOutPort = null;
		// Inbound direct-bound port with ordered delivery, index 2, implemented by this service.
		[UserVariable("ActionDirectBoundInPort"), Port(EXLangSParameter.eImplements), DirectBinding(), OrderedDelivery()]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType ActionDirectBoundInPort = null;
		// Logically bound "uses" port at index 3; case 3 of segment0 closes it first among the
		// ports it shuts.
		[UserVariable("SendToBillingTable"), Port(EXLangSParameter.eUses), LogicalBinding()]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.PortType_1 SendToBillingTable = null;
		// Implemented interrupt port, index 4 and last in ServicePorts, though case 0 constructs
		// it second.
		[UserVariable("ActionInterruptPort"), Port(EXLangSParameter.eImplements), LogicalBinding()]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionInterruptPortType ActionInterruptPort = null;
		#endregion
		#endregion

		#region Constructors
		// Shared by both constructors so that every instance gets the same segment table, lock
		// count and root context before FinalConstruct runs last.
		private void ConstructorHelper()
		{
			// Each of the 32 entries pairs a segmentN delegate with three integers; the third
			// always equals the array index, and the second stays within 0..21, the range of the
			// 22-slot _stateMgrs array created below.
			this._segments = new Microsoft.XLANGs.Core.Segment [32];
			this._segments[0] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0);
			this._segments[1] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1);
			this._segments[2] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment2), 1, 2, 2);
			this._segments[3] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment3), 1, 3, 3);
			this._segments[4] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment4), 1, 4, 4);
			this._segments[5] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment5), 1, 4, 5);
			this._segments[6] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment6), 1, 5, 6);
			this._segments[7] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment7), 1, 6, 7);
			this._segments[8] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment8), 1, 7, 8);
			this._segments[9] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment9), 1, 8, 9);
			this._segments[10] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment10), 1, 9, 10);
			this._segments[11] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment11), 1, 10, 11);
			this._segments[12] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment12), 1, 11, 12);
			this._segments[13] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment13), 1, 12, 13);
			this._segments[14] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment14), 1, 13, 14);
			this._segments[15] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment15), 1, 14, 15);
			this._segments[16] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment16), 1, 13, 16);
			this._segments[17] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment17), 1, 7, 17);
			this._segments[18] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment18), 1, 15, 18);
			this._segments[19] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment19), 1, 4, 19);
			this._segments[20] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment20), 1, 4, 20);
			this._segments[21] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment21), 1, 16, 21);
			this._segments[22] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment22), 1, 17, 22);
			this._segments[23] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment23), 1, 17, 23);
			this._segments[24] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment24), 1, 4, 24);
			this._segments[25] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment25), 1, 18, 25);
			this._segments[26] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment26), 1, 19, 26);
			this._segments[27] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment27), 1, 19, 27);
			this._segments[28] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment28), 1, 4, 28);
			this._segments[29] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment29), 1, 20, 29);
			this._segments[30] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment30), 1, 21, 30);
			this._segments[31] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment31), 1, 21, 31);
			this._Locks = 13;
			// The root context is created here and placed in _stateMgrs slot 0; the remaining
			// slots start null, and segment0 fills slot 1 itself at case 1.
			_rootContext = new __Billing_root_0(this);
			this._stateMgrs = new Microsoft.XLANGs.Core.IStateManager [22];
			this._stateMgrs[0] = _rootContext;// root context
			this.FinalConstruct();
		}
		internal bool IsExeced = false;
		// Constructor for a top-level instance that has an engine session and tracker; the base
		// receives "Billing" as the service name.
		public Billing(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : base (instanceId, session, "Billing", tracker)
		{
			ConstructorHelper();
		}
		// Constructor for an instance started from a parent service, identified by callIndex; it
		// builds the same state through ConstructorHelper.
		public Billing(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : base (callIndex, instanceId, parent, "Billing")
		{
			ConstructorHelper();
		}
		#endregion

		#region Runtime properties
		// Static, so one array serves every instance; StaticConvoySetInformation reads index 1, so
		// it needs at least two entries by then.
		private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
		public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {get {return _correlationTypes;}}
		[NonSerialized]
		private static System.Guid[] _convoySetIds;
		// The setter writes the static field, so assigning through any instance changes the value
		// every instance returns.
		public override System.Guid[] ConvoySetGuids {get {return _convoySetIds;} set{Microsoft.Services.ZeroTouch.BuildingBlocks.Billing._convoySetIds = value;}}
		// Returns a fresh one-element array that wraps a one-element CorrelationType array holding
		// _correlationTypes[1]; it throws if _correlationTypes is null or shorter than two.
		public static object[] StaticConvoySetInformation {get {return new object[1] {new Microsoft.XLANGs.Core.CorrelationType [1] {_correlationTypes[1]}};}}
		#region PortInfo
		public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
		public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {get {return _portInfo;}}
		// Builds a new Hashtable on every call, keyed by each port's Name; it needs _portInfo to
		// hold at least five entries, and a repeated name would keep only the later entry.
		public static System.Collections.Hashtable PortsInformation {get {System.Collections.Hashtable returnValue = new System.Collections.Hashtable(); returnValue[_portInfo[0].Name] = _portInfo[0]; returnValue[_portInfo[1].Name] = _portInfo[1]; returnValue[_portInfo[2].Name] = _portInfo[2]; returnValue[_portInfo[3].Name] = _portInfo[3]; returnValue[_portInfo[4].Name] = _portInfo[4]; return returnValue;}}
		#endregion
		#region serviceCallTree
		// No invoked or called services are declared, and the call-tree attribute lists none
		// either; only the exec list below is non-empty.
		public static System.Type[] InvokedServicesTypes {get {return new Type[0];}}
		public static System.Type[] CalledServicesTypes {get {return new Type[0];}}
		// The one execed service type listed is LogAuditMessage, returned in a new array on each
		// call.
		public static System.Type[] ExecedServicesTypes {get {return new Type[1] {typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage)};}}
		#endregion
		#region Static Subscription
		// One subscription entry built from _portInfo[0] plus fixed values; the closing true
		// matches the final true of the StaticSubscription attribute.
		public static object[] StaticSubscriptionsInformation{get {return new object[1]{new object[5] {(object)_portInfo[0], (object)0, null, (object)0, (object)true}};}}
		#endregion
		#endregion

		#region UserCodeRegion
		#endregion

		#region Locations
		// Returns the shared static __eventLocations array itself, not a copy; ProgressLocations
		// below does the same with __progressLocations.
		public override Microsoft.XLANGs.RuntimeTypes.Location [] EventLocations { get { return Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations; } }
		#region eventLocations
		public static Microsoft.XLANGs.RuntimeTypes.Location [] __eventLocations;
		#endregion
		public override int[][] ProgressLocations { get { return Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__progressLocations; } }
		#region progressLocations
		public static int [][] __progressLocations;
		#endregion
		#endregion

		#region Segment_Methods
		// Each case does one step and calls PostProgressInc to store the next step number; on
		// false the method returns Paused, and a later call re-enters the switch at the stored
		// case. Cases 2 and 3 can return Blocked instead, and only case 4 reaches Completed
		// through break.
		public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment s = this._segments[0];
			// Slot 0 is read twice, once as a plain Context for PostProgressInc and once as the
			// root type for its own members.
			Microsoft.XLANGs.Core.Context c = (Microsoft.XLANGs.Core.Context) this._stateMgrs[0];
			Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0 __Billing_root_0_ctx0 = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0) this._stateMgrs[0];
			// Slot 1 is null on a first run until case 1 stores the new child context; slots 4 and
			// 7 are not assigned in this method, so case 3 null-checks every use of them.
			Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 ___Billing_1_ctx0 = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1) this._stateMgrs[1];
			Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4 __TransactForParallelStatement_4_ctx0 = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4) this._stateMgrs[4];
			Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7_ctx0 = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7) this._stateMgrs[7];
			switch (s.Progress)
			{
				case 0:
					// Each port receives the index it holds in the ServicePorts attribute:
					// activation 0, outbound 1, inbound 2, billing table 3, interrupt 4.
					this.ActionActivationPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.ActionActivationPortType(0, (Microsoft.XLANGs.Core.IServiceProxy) this);
					this.ActionInterruptPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.ActionInterruptPortType(4, (Microsoft.XLANGs.Core.IServiceProxy) this);
					this.ActionDirectBoundOutPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType(1, (Microsoft.XLANGs.Core.IServiceProxy) this);
					this.ActionDirectBoundInPort = new Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType(2, (Microsoft.XLANGs.Core.IServiceProxy) this);
					this.SendToBillingTable = new Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.PortType_1(3, (Microsoft.XLANGs.Core.IServiceProxy) this);
					// The prologue is marked complete once all five ports exist, before the
					// activation subscription wrapper is created against ActionActivationPort.
					c.PrologueCompleted = true;
					__Billing_root_0_ctx0.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], this.ActionActivationPort, this);
					if (!this.PostProgressInc(s, c, 1)) return StopConditions.Paused;
					// Progress is already 1 here, so when the caller asks to stop on Initialized,
					// for example stopOn equal to Initialized, the method returns Initialized and
					// the next call resumes at case 1; otherwise it falls straight through.
					if ((stopOn & StopConditions.Initialized) == 0) goto case 1; else return StopConditions.Initialized;
				case 1:
					// The child context must be stored in slot 1 so that other segments reading
					// _stateMgrs[1] and case 3 below can reach it.
					___Billing_1_ctx0 = new Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1(this);
					this._stateMgrs[1] = ___Billing_1_ctx0;
					if (!this.PostProgressInc(s, c, 2)) return StopConditions.Paused;
					goto case 2;
				case 2:
					/* tx */
					__Billing_root_0_ctx0.StartContext(s, ___Billing_1_ctx0);
					// After the child context starts, progress moves to 3 and the method returns
					// Blocked rather than falling through, so teardown in case 3 runs only on a
					// later call.
					if (!this.PostProgressInc(s, c, 3)) return StopConditions.Paused;
					return StopConditions.Blocked;
				case 3:
					// Subscription wrappers 11 down to 5 are destroyed in descending order; each
					// field is nulled after Destroy, so a second pass through this case skips
					// wrappers already released.
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__subWrapper11 != null)
					{
						___Billing_1_ctx0.__subWrapper11.Destroy(this, ___Billing_1_ctx0);
						___Billing_1_ctx0.__subWrapper11= null;
					}
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__subWrapper10 != null)
					{
						___Billing_1_ctx0.__subWrapper10.Destroy(this, ___Billing_1_ctx0);
						___Billing_1_ctx0.__subWrapper10= null;
					}
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__subWrapper9 != null)
					{
						___Billing_1_ctx0.__subWrapper9.Destroy(this, ___Billing_1_ctx0);
						___Billing_1_ctx0.__subWrapper9= null;
					}
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__subWrapper8 != null)
					{
						___Billing_1_ctx0.__subWrapper8.Destroy(this, ___Billing_1_ctx0);
						___Billing_1_ctx0.__subWrapper8= null;
					}
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__subWrapper7 != null)
					{
						___Billing_1_ctx0.__subWrapper7.Destroy(this, ___Billing_1_ctx0);
						___Billing_1_ctx0.__subWrapper7= null;
					}
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__subWrapper6 != null)
					{
						___Billing_1_ctx0.__subWrapper6.Destroy(this, ___Billing_1_ctx0);
						___Billing_1_ctx0.__subWrapper6= null;
					}
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__subWrapper5 != null)
					{
						___Billing_1_ctx0.__subWrapper5.Destroy(this, ___Billing_1_ctx0);
						___Billing_1_ctx0.__subWrapper5= null;
					}
					// The slot 7 context drops its utility objects and unreferences its sync
					// message; the null check covers a context that was never created.
					if (__TransactAllActionSpecificLogic_7_ctx0!= null)
					{
						__TransactAllActionSpecificLogic_7_ctx0.__utilObjects= null;
					}
					/* UnrefMessage */
					if (__TransactAllActionSpecificLogic_7_ctx0!= null && __TransactAllActionSpecificLogic_7_ctx0.__SyncMessage != null)
					{
						__TransactAllActionSpecificLogic_7_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)__TransactAllActionSpecificLogic_7_ctx0.__SyncMessage);
						__TransactAllActionSpecificLogic_7_ctx0.__SyncMessage= null;
					}
					// The slot 4 context drops its resource manager and unreferences its four
					// messages, each guarded by its own null check.
					if (__TransactForParallelStatement_4_ctx0!= null)
					{
						__TransactForParallelStatement_4_ctx0.__resourceManager= null;
					}
					/* UnrefMessage */
					if (__TransactForParallelStatement_4_ctx0!= null && __TransactForParallelStatement_4_ctx0.__FinishMessageFromSelf != null)
					{
						__TransactForParallelStatement_4_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)__TransactForParallelStatement_4_ctx0.__FinishMessageFromSelf);
						__TransactForParallelStatement_4_ctx0.__FinishMessageFromSelf= null;
					}
					/* UnrefMessage */
					if (__TransactForParallelStatement_4_ctx0!= null && __TransactForParallelStatement_4_ctx0.__FinishMessageFromParent != null)
					{
						__TransactForParallelStatement_4_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)__TransactForParallelStatement_4_ctx0.__FinishMessageFromParent);
						__TransactForParallelStatement_4_ctx0.__FinishMessageFromParent= null;
					}
					/* UnrefMessage */
					if (__TransactForParallelStatement_4_ctx0!= null && __TransactForParallelStatement_4_ctx0.__SyncMessage != null)
					{
						__TransactForParallelStatement_4_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)__TransactForParallelStatement_4_ctx0.__SyncMessage);
						__TransactForParallelStatement_4_ctx0.__SyncMessage= null;
					}
					/* UnrefMessage */
					if (__TransactForParallelStatement_4_ctx0!= null && __TransactForParallelStatement_4_ctx0.__InterruptMessage != null)
					{
						__TransactForParallelStatement_4_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)__TransactForParallelStatement_4_ctx0.__InterruptMessage);
						__TransactForParallelStatement_4_ctx0.__InterruptMessage= null;
					}
					// The child context's own state is cleared field by field, each guarded, since
					// the context may be null.
					if (___Billing_1_ctx0!= null)
					{
						___Billing_1_ctx0.__ctx= null;
					}
					if (___Billing_1_ctx0!= null)
					{
						___Billing_1_ctx0.__utilObjects= null;
					}
					if (___Billing_1_ctx0!= null)
					{
						___Billing_1_ctx0.__resourceManager= null;
					}
					if (___Billing_1_ctx0!= null)
					{
						___Billing_1_ctx0.__rollbackException= null;
					}
					if (___Billing_1_ctx0!= null)
					{
						___Billing_1_ctx0.__abortException= null;
					}
					/* UnrefCorrelation */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__corActivityModelInstanceInterruptCorrelation != null)
					{
						// Correlations are only nulled, while the messages below go through
						// UnrefMessage first and are nulled afterward.
						___Billing_1_ctx0.__corActivityModelInstanceInterruptCorrelation= null;
					}
					/* UnrefCorrelation */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__corActivityFlowInterruptCorrelation != null)
					{
						___Billing_1_ctx0.__corActivityFlowInterruptCorrelation= null;
					}
					/* UnrefCorrelation */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__corSelfFinishCorrelation != null)
					{
						___Billing_1_ctx0.__corSelfFinishCorrelation= null;
					}
					/* UnrefCorrelation */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__corParentFinishCorrelation != null)
					{
						___Billing_1_ctx0.__corParentFinishCorrelation= null;
					}
					/* UnrefCorrelation */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__corActionInstanceInterruptCorrelation != null)
					{
						___Billing_1_ctx0.__corActionInstanceInterruptCorrelation= null;
					}
					/* UnrefCorrelation */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__corSyncCorrelation != null)
					{
						___Billing_1_ctx0.__corSyncCorrelation= null;
					}
					/* UnrefMessage */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__FinishMessageFromSelf != null)
					{
						// Each message is unreferenced through the context that holds it before
						// its field is cleared, in the same guarded pattern used for slots 4 and
						// 7.
						___Billing_1_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)___Billing_1_ctx0.__FinishMessageFromSelf);
						___Billing_1_ctx0.__FinishMessageFromSelf= null;
					}
					/* UnrefMessage */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__FinishMessageFromParent != null)
					{
						___Billing_1_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)___Billing_1_ctx0.__FinishMessageFromParent);
						___Billing_1_ctx0.__FinishMessageFromParent= null;
					}
					/* UnrefMessage */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__SyncMessage != null)
					{
						___Billing_1_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)___Billing_1_ctx0.__SyncMessage);
						___Billing_1_ctx0.__SyncMessage= null;
					}
					/* UnrefMessage */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__InterruptMessage != null)
					{
						___Billing_1_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)___Billing_1_ctx0.__InterruptMessage);
						___Billing_1_ctx0.__InterruptMessage= null;
					}
					/* UnrefMessage */
					if (___Billing_1_ctx0!= null && ___Billing_1_ctx0.__ActivationMessage != null)
					{
						___Billing_1_ctx0.UnrefMessage((Microsoft.XLANGs.Core.XMessage)___Billing_1_ctx0.__ActivationMessage);
						___Billing_1_ctx0.__ActivationMessage= null;
					}
					// Four of the five ports are closed against the root context and then nulled;
					// these calls have no null check and rely on case 0 having assigned the
					// fields.
					this.SendToBillingTable.Close(__Billing_root_0_ctx0, s);	
					this.SendToBillingTable = null;
					this.ActionDirectBoundInPort.Close(__Billing_root_0_ctx0, s);	
					this.ActionDirectBoundInPort = null;
					this.ActionDirectBoundOutPort.Close(__Billing_root_0_ctx0, s);	
					this.ActionDirectBoundOutPort = null;
					this.ActionInterruptPort.Close(__Billing_root_0_ctx0, s);	
					this.ActionInterruptPort = null;
					// If cleanup cannot yet prepare the commit, the method returns Blocked with
					// progress still at 3, so the next entry comes back to case 3.
					if (!__Billing_root_0_ctx0.CleanupAndPrepareToCommit(s)) return StopConditions.Blocked;
					if (!this.PostProgressInc(s, c, 4)) return StopConditions.Paused;
					goto case 4;
				case 4:
					// The final step runs the child context's Finally, reports completion through
					// ServiceDone with the root context, then commits; no further progress is
					// saved after this point.
					___Billing_1_ctx0.Finally();
					this.ServiceDone(s, (Microsoft.XLANGs.Core.Context) this._stateMgrs[0]);
					/* COMMIT */
					__Billing_root_0_ctx0.OnCommit();
					break;
			}
			// Reached through case 4's break, and also when Progress holds a value outside 0..4,
			// since the switch then matches nothing.
			return StopConditions.Completed;
		}//segment0
		#endregion
	} // class Billing
} // namespace
