/*
 * Defines an orchestration service, RunScript, which runs on the BizTalk XLANG engine.
 * ConstructorHelper builds a table of 42 segment delegates and installs the root context as the
 * first state manager. segment0 is a resumable state machine keyed on the segment's progress
 * counter. It creates the four ports, registers the activation subscription, and creates and
 * starts the scope context held in state-manager slot 1. When that segment runs again it releases
 * the scope contexts' subscriptions, messages and fields, closes ports and commits. The static
 * properties expose port, correlation, convoy, subscription and called-service metadata read from
 * static arrays shared by every instance.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
using System;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.XLANGs.BaseTypes;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

using File = System.IO.File;


//-------- MAIN SERVICE CLASS -------

internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
{

	/// <summary>
	/// Static, so every instance shares it; CorrelationTypes returns this array and
	/// StaticConvoySetInformation reads index 1, so it must hold at least two entries before that
	/// property is read or the indexer throws.
	/// </summary>
	private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes;
	/// <summary>
	/// Static and marked non-serialized; because ConvoySetGuids writes this field, setting the
	/// property on one instance changes the value seen by all instances.
	/// </summary>
	[System.NonSerializedAttribute()]
	private static System.Guid[] _convoySetIds;

	// Port: ActionActivationPort
	[Microsoft.XLANGs.BaseTypes.Port((Microsoft.XLANGs.BaseTypes.EXLangSParameter)64)]
	[Microsoft.XLANGs.Core.UserVariable("ActionActivationPort")]
	[Microsoft.XLANGs.BaseTypes.LogicalBinding()]
	internal ActionActivationPortType ActionActivationPort;
	// Port: ActionDirectBoundOutPort
	[Microsoft.XLANGs.BaseTypes.Port((Microsoft.XLANGs.BaseTypes.EXLangSParameter)32)]
	[Microsoft.XLANGs.Core.UserVariable("ActionDirectBoundOutPort")]
	[Microsoft.XLANGs.BaseTypes.DirectBinding()]
	[Microsoft.XLANGs.BaseTypes.OrderedDelivery()]
	internal ActionDirectBoundPortType ActionDirectBoundOutPort;
	// Port: ActionDirectBoundInPort
	[Microsoft.XLANGs.BaseTypes.Port((Microsoft.XLANGs.BaseTypes.EXLangSParameter)64)]
	[Microsoft.XLANGs.Core.UserVariable("ActionDirectBoundInPort")]
	[Microsoft.XLANGs.BaseTypes.DirectBinding()]
	[Microsoft.XLANGs.BaseTypes.OrderedDelivery()]
	internal ActionDirectBoundPortType ActionDirectBoundInPort;
	// Port: ActionInterruptPort
	[Microsoft.XLANGs.BaseTypes.Port((Microsoft.XLANGs.BaseTypes.EXLangSParameter)64)]
	[Microsoft.XLANGs.Core.UserVariable("ActionInterruptPort")]
	[Microsoft.XLANGs.BaseTypes.LogicalBinding()]
	internal ActionInterruptPortType ActionInterruptPort;

	// Port information.
	public static Microsoft.XLANGs.Core.PortInfo[] _portInfo;





	// <summary>
	// Constructor.
	// </summary>
	internal bool IsExeced = false;
	/// <summary>
	/// Shared by both constructors. The segment table must be assigned before any segment runs,
	/// because segment0 reads this._segments[0]; the root context must exist before it is stored in
	/// state-manager slot 0; FinalConstruct is called last, after both tables are in place.
	/// </summary>
	private void ConstructorHelper()
	{

		// One entry per segment method. For every entry the array index, the segment method's
		// number and the third constructor argument are equal; segment0 is the only entry whose
		// first argument is 0 rather than 1.
		Microsoft.XLANGs.Core.Segment[] segs = new Microsoft.XLANGs.Core.Segment[ 42 ];
		segs[ 0 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0);
		segs[ 1 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1);
		segs[ 2 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment2), 1, 2, 2);
		segs[ 3 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment3), 1, 3, 3);
		segs[ 4 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment4), 1, 4, 4);
		segs[ 5 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment5), 1, 4, 5);
		segs[ 6 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment6), 1, 5, 6);
		segs[ 7 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment7), 1, 6, 7);
		segs[ 8 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment8), 1, 7, 8);
		segs[ 9 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment9), 1, 8, 9);
		segs[ 10 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment10), 1, 9, 10);
		segs[ 11 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment11), 1, 10, 11);
		segs[ 12 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment12), 1, 11, 12);
		segs[ 13 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment13), 1, 11, 13);
		segs[ 14 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment14), 1, 12, 14);
		segs[ 15 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment15), 1, 13, 15);
		segs[ 16 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment16), 1, 13, 16);
		segs[ 17 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment17), 1, 14, 17);
		segs[ 18 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment18), 1, 15, 18);
		segs[ 19 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment19), 1, 16, 19);
		segs[ 20 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment20), 1, 17, 20);
		segs[ 21 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment21), 1, 18, 21);
		segs[ 22 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment22), 1, 7, 22);
		segs[ 23 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment23), 1, 19, 23);
		segs[ 24 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment24), 1, 20, 24);
		segs[ 25 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment25), 1, 7, 25);
		segs[ 26 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment26), 1, 21, 26);
		segs[ 27 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment27), 1, 21, 27);
		segs[ 28 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment28), 1, 22, 28);
		segs[ 29 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment29), 1, 4, 29);
		segs[ 30 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment30), 1, 4, 30);
		segs[ 31 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment31), 1, 23, 31);
		segs[ 32 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment32), 1, 24, 32);
		segs[ 33 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment33), 1, 24, 33);
		segs[ 34 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment34), 1, 4, 34);
		segs[ 35 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment35), 1, 25, 35);
		segs[ 36 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment36), 1, 26, 36);
		segs[ 37 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment37), 1, 26, 37);
		segs[ 38 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment38), 1, 4, 38);
		segs[ 39 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment39), 1, 27, 39);
		segs[ 40 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment40), 1, 28, 40);
		segs[ 41 ] = new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment41), 1, 28, 41);
		// Progress for each segment lives in these Segment objects, so replacing this array would
		// lose where each segment stopped.
		this._segments = segs;
		this._Locks = 22;

		// <MethodBodyHandle content=root_MethodBody>
		this._rootContext = new __RunScript_root_0(this);

		// Only slot 0 is filled here. segment0 casts slots 1, 4, 7 and 11, which stay null until
		// the scope contexts are stored; casting null yields null, which is why every cleanup step
		// in progress 3 tests the context for null first.
		this._stateMgrs=new Microsoft.XLANGs.Core.IStateManager[30];
		this._stateMgrs[0]=_rootContext;
		this.FinalConstruct();
	}

	/// <summary>
	/// Used when the instance is created with a session and tracker; the service name "RunScript"
	/// is passed to the base class, and the segment and state tables are then built.
	/// </summary>
	public RunScript(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker):
		base(instanceId, session, "RunScript", tracker)
	{
		ConstructorHelper();
	}

	/// <summary>
	/// Used when the instance is created with a call index and a parent service instead of a
	/// session and tracker; it builds the same tables as the other constructor.
	/// </summary>
	public RunScript(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent):
		base(callIndex, instanceId, parent, "RunScript")
	{
		ConstructorHelper();
	}


	// <summary>
	// Implementation of property for CorrolationTypes
	// </summary>
	public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes
	{
		get
		{
			// Returns the static array itself, so a caller that changes an element changes it for
			// every instance.
			return _correlationTypes;
		}
	}

	/// <summary>
	/// Get and set both go to the static field, so the value is per type, not per instance.
	/// </summary>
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


	/// <summary>
	/// Describes a single convoy set that contains only correlation type 1; a new array is built on
	/// each read.
	/// </summary>
	public static System.Object[] StaticConvoySetInformation
	{
		get
		{
			// <summary>
			// A convoy is where at least one of an instance's correlations remains open
			// after a message destined for that instance is received. This information
			// is used by the runtime to maintain maximum concurrency.
			// Syntax for serialized ConvoySets is:
			//    { { corrtype11, corrtype12, ... }, { corrtype21, corrtype22, ... }, ... }
			// For each convoy set, at least one instance of each correlation type must be
			// initialized for instance dehydration to occur. At least one instance of any
			// correlation type must be initialized for a new instance to be created upon
			// receipt of a message.
			// </summary>
			return new System.Object[]{new Microsoft.XLANGs.Core.CorrelationType[] {_correlationTypes[1]}};
		}
	}

	// Implementation of property for PortInformation[]
	public override Microsoft.XLANGs.Core.PortInfo[] PortInformation
	{
		// Returns the shared static array; the same array is read by PortsInformation and
		// StaticSubscriptionsInformation.
		get
		{
			return _portInfo;
		}
	}

	/// <summary>
	/// Builds a new Hashtable on each read, keyed by port name; it needs at least four entries in
	/// _portInfo, and if two ports shared a name the later entry would overwrite the earlier one.
	/// </summary>
	public static System.Collections.Hashtable PortsInformation
	{
		get
		{
			System.Collections.Hashtable portsInfo = new System.Collections.Hashtable();
			portsInfo[_portInfo[0].Name] = _portInfo[0];
			portsInfo[_portInfo[1].Name] = _portInfo[1];
			portsInfo[_portInfo[2].Name] = _portInfo[2];
			portsInfo[_portInfo[3].Name] = _portInfo[3];
			return portsInfo;
		}
	}
	public static System.Type[] InvokedServicesTypes
	{
		get
		{
			// Zero-length array: no service is listed as invoked.
			System.Type[] invokedServices = new System.Type[0];
			return invokedServices;
		}
	}

	public static System.Type[] CalledServicesTypes
	{
		get
		{
			// One service is listed as called, the exception-handling service.
			System.Type[] calledServices = new System.Type[1];
			calledServices[0] = (typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling)); // CallStep declaration
			return calledServices;
		}
	}

	public static System.Type[] ExecedServicesTypes
	{
		get
		{
			// One service is listed as started through exec, the audit-logging service.
			System.Type[] execedServices = new System.Type[1];
			execedServices[0] = (typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage)); // ExecStep declaration
			return execedServices;
		}
	}

	public static System.Object[] StaticSubscriptionsInformation
	{
		get
		{
			// A single subscription record built from _portInfo[0] and fixed values; the array is
			// rebuilt on every read.
			return new System.Object[]{new System.Object[]{RunScript._portInfo[ 0 ], (System.Object)0, null, (System.Object)0, (System.Object)true}};
		}
	}

	/// <summary>
	/// Static tables shared by all instances and returned unchanged by EventLocations and
	/// ProgressLocations.
	/// </summary>
	public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
	public static int[][] __progressLocations;



	// Implementation of property for EventLocations[]
	public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations
	{
		get
		{
			return RunScript.__eventLocations;
		}
	}

	// Implementation of property for ProgressLocations
	public override int[][] ProgressLocations
	{
		get
		{
			return RunScript.__progressLocations;
		}
	}

	// Segment 0
	public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		// seg.Progress records the step this segment reached. Each PostProgressInc stores the next
		// step before moving on, so a paused or blocked run resumes at the matching case instead
		// of repeating earlier work.
		Microsoft.XLANGs.Core.Segment seg=this._segments[0];
		Microsoft.XLANGs.Core.Context root=(Microsoft.XLANGs.Core.Context)this._stateMgrs[0];
		// The same object as root, cast to its own type so its subscription wrapper and commit
		// methods can be used.
		__RunScript_root_0 rootCtxt=(__RunScript_root_0)this._stateMgrs[0];
		// The scope contexts are read from slots 1, 4, 7 and 11 on every entry and are null until
		// they have been created and stored there.
		__RunScript_1 scopectxt1=(__RunScript_1)this._stateMgrs[1];
		__TransactForParallelStatement_4 scopectxt2=(__TransactForParallelStatement_4)this._stateMgrs[4];
		__TransactAllActionSpecificLogic_7 scopectxt3=(__TransactAllActionSpecificLogic_7)this._stateMgrs[7];
		__RunScriptExecutionTransaction_11 scopectxt4=(__RunScriptExecutionTransaction_11)this._stateMgrs[11];
		switch(seg.Progress)
		{
			// progress 0
			case 0: 
				// Service port creation.
				this.ActionActivationPort = new ActionActivationPortType(0, this);
				// The four ports are created with indexes 0 to 3: activation 0, out 1, in 2 and
				// interrupt 3; only the activation port is given a subscription below.
				this.ActionInterruptPort = new ActionInterruptPortType(3, this);
				this.ActionDirectBoundOutPort = new ActionDirectBoundPortType(1, this);
				this.ActionDirectBoundInPort = new ActionDirectBoundPortType(2, this);
				// Marks the root prologue as done before the activation subscription is created.
				root.PrologueCompleted = true;
				// Binds the first activation subscription id to the activation port and keeps the
				// wrapper on the root context.
				rootCtxt.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], this.ActionActivationPort, this);
				// For example, progress moves from 0 to 1 here; if the call reports false the
				// segment returns Paused, and the next run enters case 1 without creating the
				// ports again.
				if(this.PostProgressInc(seg,root,1) == false)
				{
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				}
				// When the caller asked to stop once initialized, control returns here after
				// activation setup and before any scope exists; progress is already 1.
				if((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) != 0)
				{
					return Microsoft.XLANGs.Core.StopConditions.Initialized;
				}
				goto case 1;

			// progress 1
			case 1: 
				// <SnippetConstruct scope="root.CS">
				scopectxt1 = new __RunScript_1(this);
				// Storing the scope in slot 1 makes it visible to the other segments and to the
				// cleanup in progress 3, which reads it back from this slot.
				_stateMgrs[1]=scopectxt1;
				// </SnippetConstruct>
				if(this.PostProgressInc(seg,root,2) == false)
				{
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				}
				goto case 2;

			// progress 2
			case 2: 
				// Starts the scope context, then saves progress 3 and returns Blocked, so this
				// segment does nothing further until it is run again, when it enters case 3.
				rootCtxt.StartContext(seg, scopectxt1);
				if(this.PostProgressInc(seg,root,3) == false)
				{
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				}
				return Microsoft.XLANGs.Core.StopConditions.Blocked;

			// progress 3
			case 3: 
				// Call Destroy on those in reverse order that were previously destroyed.
				if (scopectxt1 != null && scopectxt1.__subWrapper11 != null)
				{
					// Wrappers 11 down to 5 are destroyed in descending order, each nulled after
					// Destroy so that a later pass over this code skips it.
					scopectxt1.__subWrapper11.Destroy((Microsoft.XLANGs.Core.Service)this, (Microsoft.XLANGs.Core.Context)scopectxt1);
					scopectxt1.__subWrapper11 = null;
				}
				if (scopectxt1 != null && scopectxt1.__subWrapper10 != null)
				{
					scopectxt1.__subWrapper10.Destroy((Microsoft.XLANGs.Core.Service)this, (Microsoft.XLANGs.Core.Context)scopectxt1);
					scopectxt1.__subWrapper10 = null;
				}
				if (scopectxt1 != null && scopectxt1.__subWrapper9 != null)
				{
					scopectxt1.__subWrapper9.Destroy((Microsoft.XLANGs.Core.Service)this, (Microsoft.XLANGs.Core.Context)scopectxt1);
					scopectxt1.__subWrapper9 = null;
				}
				if (scopectxt1 != null && scopectxt1.__subWrapper8 != null)
				{
					scopectxt1.__subWrapper8.Destroy((Microsoft.XLANGs.Core.Service)this, (Microsoft.XLANGs.Core.Context)scopectxt1);
					scopectxt1.__subWrapper8 = null;
				}
				if (scopectxt1 != null && scopectxt1.__subWrapper7 != null)
				{
					scopectxt1.__subWrapper7.Destroy((Microsoft.XLANGs.Core.Service)this, (Microsoft.XLANGs.Core.Context)scopectxt1);
					scopectxt1.__subWrapper7 = null;
				}
				if (scopectxt1 != null && scopectxt1.__subWrapper6 != null)
				{
					scopectxt1.__subWrapper6.Destroy((Microsoft.XLANGs.Core.Service)this, (Microsoft.XLANGs.Core.Context)scopectxt1);
					scopectxt1.__subWrapper6 = null;
				}
				if (scopectxt1 != null && scopectxt1.__subWrapper5 != null)
				{
					scopectxt1.__subWrapper5.Destroy((Microsoft.XLANGs.Core.Service)this, (Microsoft.XLANGs.Core.Context)scopectxt1);
					scopectxt1.__subWrapper5 = null;
				}
				// Call Dispose on disposables.
				if (scopectxt4 != null) { scopectxt4.__bbUtils = null; }
				// Fields are cleared for the scope in slot 11 first, then slots 7, 4 and 1. Plain
				// fields are only nulled, while messages are first released with UnrefMessage.
				if (scopectxt4 != null) { scopectxt4.__orderedParameter = null; }
				if (scopectxt4 != null) { scopectxt4.__namedParameter = null; }
				if (scopectxt4 != null) { scopectxt4.__currentScriptItem = null; }
				if (scopectxt4 != null) { scopectxt4.__ctx = null; }
				if (scopectxt4 != null) { scopectxt4.__stdOut = null; }
				if (scopectxt4 != null) { scopectxt4.__stdErr = null; }
				if (scopectxt4 != null) { scopectxt4.__stringCmdLine = null; }
				if (scopectxt3 != null) { scopectxt3.__bbUtils = null; }
				if (scopectxt3 != null) { scopectxt3.__timeoutException = null; }
				if (scopectxt3 != null) { scopectxt3.__exceptionRule = null; }
				if (scopectxt3 != null) { scopectxt3.__currentScriptItem = null; }
				if (scopectxt3 != null) { scopectxt3.__runScriptParameters = null; }
				if (scopectxt3 != null) { scopectxt3.__ctx = null; }
				if (scopectxt3 != null) { scopectxt3.__BBUtils = null; }
				// A message field is released with UnrefMessage before it is nulled; the null test
				// avoids releasing a message that was never set or was already cleared.
				if (scopectxt3 != null && scopectxt3.__outgoingSyncMessage != null)
				{
					scopectxt3.UnrefMessage(scopectxt3.__outgoingSyncMessage);
					scopectxt3.__outgoingSyncMessage = null;
				}
				if (scopectxt2 != null) { scopectxt2.__BBUtils = null; }
				if (scopectxt2 != null) { scopectxt2.__resourceManager = null; }
				if (scopectxt2 != null && scopectxt2.__outgoingSyncMessage != null)
				{
					scopectxt2.UnrefMessage(scopectxt2.__outgoingSyncMessage);
					scopectxt2.__outgoingSyncMessage = null;
				}
				if (scopectxt2 != null && scopectxt2.__FinishMessageFromSelf != null)
				{
					scopectxt2.UnrefMessage(scopectxt2.__FinishMessageFromSelf);
					scopectxt2.__FinishMessageFromSelf = null;
				}
				if (scopectxt2 != null && scopectxt2.__FinishMessageFromParent != null)
				{
					scopectxt2.UnrefMessage(scopectxt2.__FinishMessageFromParent);
					scopectxt2.__FinishMessageFromParent = null;
				}
				if (scopectxt2 != null && scopectxt2.__SyncMessage != null)
				{
					scopectxt2.UnrefMessage(scopectxt2.__SyncMessage);
					scopectxt2.__SyncMessage = null;
				}
				if (scopectxt2 != null && scopectxt2.__InterruptMessage != null)
				{
					scopectxt2.UnrefMessage(scopectxt2.__InterruptMessage);
					scopectxt2.__InterruptMessage = null;
				}
				if (scopectxt1 != null) { scopectxt1.__timeoutException = null; }
				if (scopectxt1 != null) { scopectxt1.__exceptionRule = null; }
				if (scopectxt1 != null) { scopectxt1.__orderedParameter = null; }
				if (scopectxt1 != null) { scopectxt1.__namedParameter = null; }
				if (scopectxt1 != null) { scopectxt1.__currentScriptItem = null; }
				if (scopectxt1 != null) { scopectxt1.__runScriptParameters = null; }
				if (scopectxt1 != null) { scopectxt1.__ctx = null; }
				if (scopectxt1 != null) { scopectxt1.__stdOut = null; }
				if (scopectxt1 != null) { scopectxt1.__stdErr = null; }
				if (scopectxt1 != null) { scopectxt1.__BBUtils = null; }
				if (scopectxt1 != null) { scopectxt1.__resourceManager = null; }
				if (scopectxt1 != null) { scopectxt1.__rollbackException = null; }
				if (scopectxt1 != null) { scopectxt1.__abortException = null; }
				if (scopectxt1 != null) { scopectxt1.__stringCmdLine = null; }
				// Correlation fields are only nulled; nothing is released for them.
				if (scopectxt1 != null && scopectxt1.__corActivityModelInstanceInterruptCorrelation != null)
				{
					scopectxt1.__corActivityModelInstanceInterruptCorrelation = null;
				}
				if (scopectxt1 != null && scopectxt1.__corActivityFlowInterruptCorrelation != null)
				{
					scopectxt1.__corActivityFlowInterruptCorrelation = null;
				}
				if (scopectxt1 != null && scopectxt1.__corSelfFinishCorrelation != null)
				{
					scopectxt1.__corSelfFinishCorrelation = null;
				}
				if (scopectxt1 != null && scopectxt1.__corParentFinishCorrelation != null)
				{
					scopectxt1.__corParentFinishCorrelation = null;
				}
				if (scopectxt1 != null && scopectxt1.__corActionInstanceInterruptCorrelation != null)
				{
					scopectxt1.__corActionInstanceInterruptCorrelation = null;
				}
				if (scopectxt1 != null && scopectxt1.__corSyncCorrelation != null)
				{
					scopectxt1.__corSyncCorrelation = null;
				}
				if (scopectxt1 != null && scopectxt1.__outgoingSyncMessage != null)
				{
					scopectxt1.UnrefMessage(scopectxt1.__outgoingSyncMessage);
					scopectxt1.__outgoingSyncMessage = null;
				}
				if (scopectxt1 != null && scopectxt1.__FinishMessageFromSelf != null)
				{
					scopectxt1.UnrefMessage(scopectxt1.__FinishMessageFromSelf);
					scopectxt1.__FinishMessageFromSelf = null;
				}
				if (scopectxt1 != null && scopectxt1.__FinishMessageFromParent != null)
				{
					scopectxt1.UnrefMessage(scopectxt1.__FinishMessageFromParent);
					scopectxt1.__FinishMessageFromParent = null;
				}
				if (scopectxt1 != null && scopectxt1.__SyncMessage != null)
				{
					scopectxt1.UnrefMessage(scopectxt1.__SyncMessage);
					scopectxt1.__SyncMessage = null;
				}
				if (scopectxt1 != null && scopectxt1.__InterruptMessage != null)
				{
					scopectxt1.UnrefMessage(scopectxt1.__InterruptMessage);
					scopectxt1.__InterruptMessage = null;
				}
				// The activation message is the last message released from scope 1.
				if (scopectxt1 != null && scopectxt1.__ActivationMessage != null)
				{
					scopectxt1.UnrefMessage(scopectxt1.__ActivationMessage);
					scopectxt1.__ActivationMessage = null;
				}
				// The in, out and interrupt ports are closed with the root context and then
				// nulled; the activation port is not closed or cleared in this segment.
				this.ActionDirectBoundInPort.Close(rootCtxt, seg);
				this.ActionDirectBoundInPort = null;
				this.ActionDirectBoundOutPort.Close(rootCtxt, seg);
				this.ActionDirectBoundOutPort = null;
				this.ActionInterruptPort.Close(rootCtxt, seg);
				this.ActionInterruptPort = null;
			
				// <SnippetContextClosing scope="root">
				if(rootCtxt.CleanupAndPrepareToCommit(seg) == false)
				{
					// If the root context cannot finish cleanup, the segment returns Blocked
					// without advancing progress, so the next run enters case 3 again.
					return Microsoft.XLANGs.Core.StopConditions.Blocked;
				}
			
				// Saving progress 4 here means a later resume goes straight to the finish and
				// commit step.
				if (this.PostProgressInc(seg,root,4) == false)
				{
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				}
				// </SnippetContextClosing>
				goto case 4;

			// progress 4
			case 4: 
				// Runs the scope's Finally, then ServiceDone marks the service done and OnCommit
				// commits on the root context, in that order.
				scopectxt1.Finally();
				// instance sunsubscription, mark service done and do a transaction commit.
				this.ServiceDone(seg, (Microsoft.XLANGs.Core.Context)_stateMgrs[0]);
				rootCtxt.OnCommit();
				break;

		}
		// Only the case 4 path reaches here through its break; every earlier step leaves the
		// switch by returning Paused, Initialized or Blocked.
		return Microsoft.XLANGs.Core.StopConditions.Completed;
	}
}
}
