/*
 * Runs a BizTalk XLANG service that is activated through ActionActivationPort and that owns four
 * more ports, one of which sends through the ZTPMailPipeline pipeline. ConstructorHelper must run
 * first, because it builds the table of forty segment delegates and the state-manager array that
 * every segment reads. segment0 is the root segment and works as a resumable state machine keyed
 * on its Segment's Progress. It creates the ports and the activation subscription, starts the
 * __SendCompletionAlert_1 context, and then pauses. When it resumes, it releases every message,
 * subscription, correlation and port held by the contexts in state-manager slots 1, 4 and 7, and
 * then commits.
 */
using System;
using System.Collections;
using System.Resources;
using System.Xml.Serialization;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas;
using System.Web.Services;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		/// <summary>
		/// Static, so one array is shared by every instance. StaticConvoySetInformation reads index
		/// 1, so this array must hold at least two correlation types before that property is read.
		/// </summary>
		private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
		/// <summary>
		/// Static and shared by all instances: a write through the ConvoySetGuids setter changes
		/// the value every instance sees.
		/// </summary>
		[NonSerialized]
		private static System.Guid[] _convoySetIds;
		/// <summary>
		/// The port that receives activating messages; segment0 constructs it with index 0 and
		/// attaches the activation subscription wrapper to it.
		/// </summary>
		[UserVariable("ActionActivationPort")]
		[Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[LogicalBinding]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionActivationPortType ActionActivationPort;
		/// <summary>
		/// Outgoing direct-bound port with ordered delivery; segment0 constructs it with index 1.
		/// </summary>
		[Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
		[UserVariable("ActionDirectBoundOutPort")]
		[DirectBinding]
		[OrderedDelivery]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType ActionDirectBoundOutPort;
		/// <summary>
		/// Incoming direct-bound port of the same port type as the outgoing one, also with ordered
		/// delivery; segment0 constructs it with index 2.
		/// </summary>
		[Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[DirectBinding]
		[UserVariable("ActionDirectBoundInPort")]
		[OrderedDelivery]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionDirectBoundPortType ActionDirectBoundInPort;
		/// <summary>
		/// Sending port whose physical binding goes through the ZTPMailPipeline pipeline type;
		/// segment0 constructs it with index 3.
		/// </summary>
		[Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eSendTransmitted)]
		[PhysicalBinding(typeof(ZTPMailPipeline.ZTPMailPipeline))]
		[UserVariable("SendSimpleCompletionMessage")]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.PortType_1 SendSimpleCompletionMessage;
		/// <summary>
		/// Implemented port constructed in segment0 with index 4; it is closed during final
		/// cleanup.
		/// </summary>
		[UserVariable("ActionInterruptPort")]
		[Port(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
		[LogicalBinding]
		internal Microsoft.Services.ZeroTouch.BuildingBlocks.ActionInterruptPortType ActionInterruptPort;

		/// <summary>
		/// PortsInformation reads entries 0 through 4, so this static array must hold at least five
		/// entries before that property is used.
		/// </summary>
		public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;
		public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
		public static int[][] __progressLocations;
		internal bool IsExeced = false;
		/// <summary>
		/// Shared setup for both constructors. Each entry of the segment table wraps the delegate
		/// segment0 through segment39, and the third constructor argument equals the entry's own
		/// index. The root context goes into slot 0 of the state-manager array. The other slots
		/// stay null until segments create their contexts, as case 1 of segment0 does for slot 1.
		/// FinalConstruct runs last, so it sees all of these fields already set.
		/// </summary>
		private void ConstructorHelper()
		{
			_segments = new Microsoft.XLANGs.Core.Segment[] {
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0,0,0), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1,1,1), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment2), 1,2,2), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment3), 1,3,3), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment4), 1,4,4), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment5), 1,4,5), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment6), 1,5,6), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment7), 1,6,7), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment8), 1,7,8), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment9), 1,8,9), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment10), 1,9,10), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment11), 1,10,11), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment12), 1,11,12), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment13), 1,12,13), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment14), 1,13,14), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment15), 1,13,15), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment16), 1,14,16), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment17), 1,14,17), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment18), 1,7,18), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment19), 1,15,19), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment20), 1,16,20), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment21), 1,7,21), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment22), 1,17,22), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment23), 1,17,23), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment24), 1,17,24), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment25), 1,18,25), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment26), 1,18,26), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment27), 1,4,27), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment28), 1,4,28), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment29), 1,19,29), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment30), 1,20,30), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment31), 1,20,31), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment32), 1,4,32), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment33), 1,21,33), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment34), 1,22,34), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment35), 1,22,35), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment36), 1,4,36), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment37), 1,23,37), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment38), 1,24,38), 
				new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(segment39), 1,24,39)};
			_Locks = 12;
			_rootContext = new __SendCompletionAlert_root_0(this );
			// There are 27 slots; segment0 reads slots 0, 1, 4 and 7. Those slots other than 0 may
			// still be null when it reads them, which is why the cleanup step guards each one.
			_stateMgrs = new Microsoft.XLANGs.Core.IStateManager[27];
			_stateMgrs[0] = _rootContext;
			FinalConstruct();
		}
		
		/// <summary>
		/// Constructor that takes a session and an event tracker; it passes the service name to the
		/// base class and then runs the same setup as the other constructor.
		/// </summary>
		public SendCompletionAlert(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
				base(instanceId, session, "SendCompletionAlert", tracker)
		{
			ConstructorHelper();
		}
		
		/// <summary>
		/// Constructor that takes a call index and a parent BTXService instead of a session; it
		/// runs the same ConstructorHelper setup, so both paths start with identical segment and
		/// state tables.
		/// </summary>
		public SendCompletionAlert(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
				base(callIndex, instanceId, parent, "SendCompletionAlert")
		{
			ConstructorHelper();
		}
		
		public override CorrelationType[] CorrelationTypes { get { return _correlationTypes; } }

		
		/// <summary>
		/// The getter and setter both use the static field, so a value set here is global to the
		/// type, not per instance.
		/// </summary>
		public override System.Guid[] ConvoySetGuids { get { return _convoySetIds; } set { _convoySetIds = value; } }
		
		/// <summary>
		/// Builds a new array on every read, holding only the correlation type at index 1 wrapped
		/// in an inner array.
		/// </summary>
		public static object[] StaticConvoySetInformation { get { return new object[] {new Microsoft.XLANGs.Core.CorrelationType[] {_correlationTypes[1]}}; } }
		
		public override Microsoft.XLANGs.Core.PortInfo[] PortInformation { get { return _portInfo; } }
		
		/// <summary>
		/// Builds a new Hashtable on every read, keyed by each port's Name. If two of the five
		/// entries shared a name, the later index would overwrite the earlier one.
		/// </summary>
		public static System.Collections.Hashtable PortsInformation
		{
			get
			{
				Hashtable table = new Hashtable();
				table[_portInfo[0].Name] = _portInfo[0];
				table[_portInfo[1].Name] = _portInfo[1];
				table[_portInfo[2].Name] = _portInfo[2];
				table[_portInfo[3].Name] = _portInfo[3];
				table[_portInfo[4].Name] = _portInfo[4];return table;
			}
		}
		public static System.Type[] InvokedServicesTypes { get { return new Type[0]; } }
		/// <summary>
		/// Two called service types, whereas ExecedServicesTypes lists one and InvokedServicesTypes
		/// lists none.
		/// </summary>
		public static System.Type[] CalledServicesTypes { get { return new Type[] {typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.SendInfoPathCompletionMessage), typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling)}; } }
		public static System.Type[] ExecedServicesTypes { get { return new Type[] {typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage)}; } }
		
		/// <summary>
		/// Describes a single subscription entry, built on _portInfo[0], the first port descriptor.
		/// </summary>
		public static object[] StaticSubscriptionsInformation { get { return new object[] {new object[] {_portInfo[0], 0, null, 0, true}}; } }
		
		public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations { get { return __eventLocations; } }
		public override int[][] ProgressLocations { get { return __progressLocations; } }
		/// <summary>
		/// Root segment. The switch resumes at the step recorded in s.Progress, and each step
		/// records the next one through PostProgressInc before moving on. If that call returns
		/// false, the method returns stop condition 512 at once. Trace: progress 0 creates the
		/// ports, progress 1 creates the child context, and progress 2 starts it and returns 4. A
		/// later entry at progress 3 cleans up, and progress 4 finishes and returns 64.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			Microsoft.XLANGs.Core.Segment s = _segments[0];
			// The state-manager slots are read into locals once at entry. On a resume at case 3,
			// these locals hold whatever segments stored in slots 1, 4 and 7 earlier.
			Microsoft.XLANGs.Core.Context rootContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[0];
			Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7 TransactAllActionSpecificLogic_7 = (Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7)_stateMgrs[7];
			Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4 TransactForParallelStatement_4 = (Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4)_stateMgrs[4];
			Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_1 __SendCompletionAlert_1 = (Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_1)_stateMgrs[1];
			Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_root_0 __SendCompletionAlert_root_0 = (Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_root_0)_stateMgrs[0];
			// Because s.Progress is persisted by PostProgressInc, a re-entry skips the steps that
			// are already recorded.
			switch(s.Progress)
			{
				case 0:
					// The ports are created in the order 0, 4, 1, 2, 3 of their constructor
					// indexes. The later steps, including the Close calls in case 3, assume these
					// objects exist.
					ActionActivationPort = new ActionActivationPortType(0, this );
					ActionInterruptPort = new ActionInterruptPortType(4, this );
					ActionDirectBoundOutPort = new ActionDirectBoundPortType(1, this );
					ActionDirectBoundInPort = new ActionDirectBoundPortType(2, this );
					SendSimpleCompletionMessage = new PortType_1(3, this );
					rootContext.PrologueCompleted = true;
					// The activation subscription uses the first activation GUID and listens on
					// ActionActivationPort. The wrapper is stored on the root context, not on the
					// service.
					__SendCompletionAlert_root_0.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(ActivationSubGuids[0], ActionActivationPort, this );
					if(!PostProgressInc(s, rootContext, 1))
						return (Microsoft.XLANGs.Core.StopConditions)512;
					// If bit 1 of stopOn is clear, control falls straight into case 1; for
					// example, stopOn 0 continues and stopOn 1 returns stop condition 1 with
					// progress already at 1.
					if(((int)stopOn & 1) == 0)
						goto case 1;
					return (Microsoft.XLANGs.Core.StopConditions)1;
				case 1:
					// The new context is stored in slot 1 as well as the local. Without that,
					// later segments and the cleanup in case 3 could not find it after a resume.
					__SendCompletionAlert_1 = new __SendCompletionAlert_1(this );
					_stateMgrs[1] = __SendCompletionAlert_1;
					if(!PostProgressInc(s, rootContext, 2))
						return (Microsoft.XLANGs.Core.StopConditions)512;
					goto case 2;
				case 2:
					// After starting the child context, progress is set to 3 and the method
					// returns 4 instead of falling through. The cleanup in case 3 therefore runs
					// only when the segment is entered again.
					__SendCompletionAlert_root_0.StartContext(s, __SendCompletionAlert_1 );
					if(!PostProgressInc(s, rootContext, 3))
						return (Microsoft.XLANGs.Core.StopConditions)512;
					return (Microsoft.XLANGs.Core.StopConditions)4;
				// Releases state in a fixed order: subscription wrappers 11 down to 5 on the
				// slot-1 context, then fields of the slot-7 and slot-4 contexts, then the slot-1
				// context's fields, then the service ports. Every context access is null-checked
				// because a context may never have been created on the path taken.
				case 3:
					// Free up variables.
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__subWrapper11 != null)
					{
						__SendCompletionAlert_1.__subWrapper11.Destroy(this, __SendCompletionAlert_1 );
						__SendCompletionAlert_1.__subWrapper11 = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__subWrapper10 != null)
					{
						__SendCompletionAlert_1.__subWrapper10.Destroy(this, __SendCompletionAlert_1 );
						__SendCompletionAlert_1.__subWrapper10 = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__subWrapper9 != null)
					{
						__SendCompletionAlert_1.__subWrapper9.Destroy(this, __SendCompletionAlert_1 );
						__SendCompletionAlert_1.__subWrapper9 = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__subWrapper8 != null)
					{
						__SendCompletionAlert_1.__subWrapper8.Destroy(this, __SendCompletionAlert_1 );
						__SendCompletionAlert_1.__subWrapper8 = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__subWrapper7 != null)
					{
						__SendCompletionAlert_1.__subWrapper7.Destroy(this, __SendCompletionAlert_1 );
						__SendCompletionAlert_1.__subWrapper7 = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__subWrapper6 != null)
					{
						__SendCompletionAlert_1.__subWrapper6.Destroy(this, __SendCompletionAlert_1 );
						__SendCompletionAlert_1.__subWrapper6 = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__subWrapper5 != null)
					{
						__SendCompletionAlert_1.__subWrapper5.Destroy(this, __SendCompletionAlert_1 );
						__SendCompletionAlert_1.__subWrapper5 = null;
					}
					// Plain object references such as the alert messages, exception data, XML
					// document and utility objects are only set to null; messages, by contrast,
					// are released with UnrefMessage first.
					if(TransactAllActionSpecificLogic_7 != null)
						TransactAllActionSpecificLogic_7.__currentAlertMessage = null;
					if(TransactAllActionSpecificLogic_7 != null)
						TransactAllActionSpecificLogic_7.__completionAlertMessages = null;
					if(TransactAllActionSpecificLogic_7 != null)
						TransactAllActionSpecificLogic_7.__exceptionObject = null;
					if(TransactAllActionSpecificLogic_7 != null)
						TransactAllActionSpecificLogic_7.__exceptionRule = null;
					if(TransactAllActionSpecificLogic_7 != null)
						TransactAllActionSpecificLogic_7.__xmlDoc = null;
					if(TransactAllActionSpecificLogic_7 != null)
						TransactAllActionSpecificLogic_7.__bbUtils = null;
					if(TransactAllActionSpecificLogic_7 != null)
						TransactAllActionSpecificLogic_7.__ctx = null;
					// The message is released through UnrefMessage on its owning context before
					// the field is nulled, so the reference is dropped in the runtime as well as
					// in the field.
					if(TransactAllActionSpecificLogic_7 != null && TransactAllActionSpecificLogic_7.__outMessage != null)
					{
						TransactAllActionSpecificLogic_7.UnrefMessage(TransactAllActionSpecificLogic_7.__outMessage );
						TransactAllActionSpecificLogic_7.__outMessage = null;
					}
					// The slot-7 context holds its own SendSimpleCompletionMessage port reference,
					// which is closed here separately from the service-level port closed further
					// down.
					if(TransactAllActionSpecificLogic_7 != null && TransactAllActionSpecificLogic_7.SendSimpleCompletionMessage != null)
					{
						TransactAllActionSpecificLogic_7.SendSimpleCompletionMessage.Close( rootContext, s);
						TransactAllActionSpecificLogic_7.SendSimpleCompletionMessage = null;
					}
					if(TransactForParallelStatement_4 != null)
						TransactForParallelStatement_4.__currentAlertMessage = null;
					if(TransactForParallelStatement_4 != null)
						TransactForParallelStatement_4.__completionAlertMessages = null;
					if(TransactForParallelStatement_4 != null)
						TransactForParallelStatement_4.__resourceManager = null;
					if(TransactForParallelStatement_4 != null && TransactForParallelStatement_4.__outMessage != null)
					{
						TransactForParallelStatement_4.UnrefMessage(TransactForParallelStatement_4.__outMessage );
						TransactForParallelStatement_4.__outMessage = null;
					}
					if(TransactForParallelStatement_4 != null && TransactForParallelStatement_4.__FinishMessageFromSelf != null)
					{
						TransactForParallelStatement_4.UnrefMessage(TransactForParallelStatement_4.__FinishMessageFromSelf );
						TransactForParallelStatement_4.__FinishMessageFromSelf = null;
					}
					if(TransactForParallelStatement_4 != null && TransactForParallelStatement_4.__FinishMessageFromParent != null)
					{
						TransactForParallelStatement_4.UnrefMessage(TransactForParallelStatement_4.__FinishMessageFromParent );
						TransactForParallelStatement_4.__FinishMessageFromParent = null;
					}
					if(TransactForParallelStatement_4 != null && TransactForParallelStatement_4.__SyncMessage != null)
					{
						TransactForParallelStatement_4.UnrefMessage(TransactForParallelStatement_4.__SyncMessage );
						TransactForParallelStatement_4.__SyncMessage = null;
					}
					if(TransactForParallelStatement_4 != null && TransactForParallelStatement_4.__InterruptMessage != null)
					{
						TransactForParallelStatement_4.UnrefMessage(TransactForParallelStatement_4.__InterruptMessage );
						TransactForParallelStatement_4.__InterruptMessage = null;
					}
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__exceptionObject = null;
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__exceptionRule = null;
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__xmlDoc = null;
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__resourceManager = null;
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__rollbackException = null;
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__abortException = null;
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__bbUtils = null;
					if(__SendCompletionAlert_1 != null)
						__SendCompletionAlert_1.__ctx = null;
					// Correlation references are only nulled; no release call is made for them.
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__corActivityModelInstanceInterruptCorrelation != null)
						__SendCompletionAlert_1.__corActivityModelInstanceInterruptCorrelation = null;
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__corActivityFlowInterruptCorrelation != null)
						__SendCompletionAlert_1.__corActivityFlowInterruptCorrelation = null;
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__corSelfFinishCorrelation != null)
						__SendCompletionAlert_1.__corSelfFinishCorrelation = null;
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__corParentFinishCorrelation != null)
						__SendCompletionAlert_1.__corParentFinishCorrelation = null;
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__corActionInstanceInterruptCorrelation != null)
						__SendCompletionAlert_1.__corActionInstanceInterruptCorrelation = null;
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__corSyncCorrelation != null)
						__SendCompletionAlert_1.__corSyncCorrelation = null;
					// The four control messages, the finish, sync and interrupt messages, and then
					// the activation message are each unreferenced on the slot-1 context and
					// cleared.
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__FinishMessageFromSelf != null)
					{
						__SendCompletionAlert_1.UnrefMessage(__SendCompletionAlert_1.__FinishMessageFromSelf );
						__SendCompletionAlert_1.__FinishMessageFromSelf = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__FinishMessageFromParent != null)
					{
						__SendCompletionAlert_1.UnrefMessage(__SendCompletionAlert_1.__FinishMessageFromParent );
						__SendCompletionAlert_1.__FinishMessageFromParent = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__SyncMessage != null)
					{
						__SendCompletionAlert_1.UnrefMessage(__SendCompletionAlert_1.__SyncMessage );
						__SendCompletionAlert_1.__SyncMessage = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__InterruptMessage != null)
					{
						__SendCompletionAlert_1.UnrefMessage(__SendCompletionAlert_1.__InterruptMessage );
						__SendCompletionAlert_1.__InterruptMessage = null;
					}
					if(__SendCompletionAlert_1 != null && __SendCompletionAlert_1.__ActivationMessage != null)
					{
						__SendCompletionAlert_1.UnrefMessage(__SendCompletionAlert_1.__ActivationMessage );
						__SendCompletionAlert_1.__ActivationMessage = null;
					}
					// The service-level ports are closed without null checks, so this step
					// requires that case 0 created them.
					SendSimpleCompletionMessage.Close( rootContext, s);
					SendSimpleCompletionMessage = null;
					ActionDirectBoundInPort.Close( rootContext, s);
					ActionDirectBoundInPort = null;
					ActionDirectBoundOutPort.Close( rootContext, s);
					ActionDirectBoundOutPort = null;
					ActionInterruptPort.Close( rootContext, s);
					// If CleanupAndPrepareToCommit returns false, the method returns 4 without
					// advancing progress, so the next entry begins at case 3 again.
					ActionInterruptPort = null;if(!rootContext.CleanupAndPrepareToCommit(s))
						return (Microsoft.XLANGs.Core.StopConditions)4;
					if(!PostProgressInc(s, rootContext, 4))
						return (Microsoft.XLANGs.Core.StopConditions)512;
					goto case 4;
				case 4:
					// Dereferences the slot-1 context without a null check, so case 1 must have
					// created it. Finally runs before ServiceDone and OnCommit.
					__SendCompletionAlert_1.Finally();
					ServiceDone(s, _stateMgrs[0] );
					rootContext.OnCommit();
					break;
			}
			// Reached after case 4 breaks out of the switch; every earlier exit returns 1, 4 or
			// 512 instead.
			return (Microsoft.XLANGs.Core.StopConditions)64;
		}
	}
}
