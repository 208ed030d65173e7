namespace Microsoft.Services.ZeroTouch.BuildingBlocks

{
	#pragma warning disable 162
	using System.Management;
	using ComponentModel = System.ComponentModel;

	// Associates this class with XLANG/s service Monikers and XLANG/s message Monikers.
	internal sealed partial class SMSAdapter: Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		// The ports to be used by convoys, activations, or configured execution engines.

		public Microsoft.XLANGs.Core.StopConditions segment33(Microsoft.XLANGs.Core.StopConditions stopOn)
			{
				// Locals...
				Microsoft.XLANGs.Core.Segment currentSegment = _segments[33];
				// Runs the body of the scope held in state manager 23: it sends the self-finish
				// message, commits that scope, then tells segment 32 this segment is done. Each
				// case is one resumable step. When a call returns early, the next call re-enters
				// at currentSegment.Progress, so the value passed to each progress increment must
				// equal the label of the case it leads to.
				Microsoft.XLANGs.Core.Context __context = (Microsoft.XLANGs.Core.Context)_stateMgrs[23];
				Microsoft.XLANGs.Core.Context __rootContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[0];

				__SMSAdapter_root_0 __rootCtx = (__SMSAdapter_root_0)__rootContext;
				// The finish message lives on the enclosing scope context in state manager 22,
				// while commit and tracking use state manager 23. Each cast throws
				// InvalidCastException if its slot holds another context type.
				____scope10_22 ____scope10Ctx = (____scope10_22)_stateMgrs[22];
				____scope11_23 ____scope11Ctx = (____scope11_23)__context;

				// This service diagnostic code executes the prolog...
				switch (currentSegment.Progress) {
					// PrologueCompleted is set before the first progress increment, so it is
					// already true when a later call resumes past case 0.
					case 0:
						__context.PrologueCompleted = true ;

						// This service diagnostic code updates the progress counter from 0 to 1.
						if (!(this.PostProgressInc(currentSegment, __context, (int)1)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						goto case 1;

					case 1:

						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)2)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						// This service diagnostic code generates the tracking event.
						this.Tracker.FireEvent(__eventLocations[269], __eventData[6], _stateMgrs[23].TrackDataStream);

						// This service diagnostic code tests if the service has a debugger attached and if so, steps on the message.
						if (base.IsDebugged)
							return (Microsoft.XLANGs.Core.StopConditions)256;

						goto case 2;

					// Prepare-to-commit must succeed before the send. On failure the call returns
					// before the increment to 3, so the next call retries this case.
					case 2:

						// This service diagnostic code tries to prepare for commit.
						if (!(((Microsoft.XLANGs.Core.Context)____scope11Ctx).PrepareToPendingCommit(currentSegment)))
							return (Microsoft.XLANGs.Core.StopConditions)4;

						// This service diagnostic code updates the progress counter from 2 to 3.
						if (!(this.PostProgressInc(currentSegment, __context, (int)3)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						goto case 3;

					// The stopOn test follows the send, so a caller that asked to stop on bit 16
					// finds the message already sent.
					case 3:

						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)4)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

 
						// Send statement for message "__SelfFinishMessage_Out_4" (Microsoft.BizTalk.Hws.HwsSchemas.Hws.Finish)
						ActionDirectBoundOutPort.SendMessage((int)0, (Microsoft.XLANGs.BaseTypes.XLANGMessage)____scope10Ctx.__SelfFinishMessage_Out_4, (Microsoft.XLANGs.Core.Correlation[])null, (Microsoft.XLANGs.Core.Correlation[])null, (Microsoft.XLANGs.Core.Context)____scope11Ctx, currentSegment, (Microsoft.XLANGs.Core.ActivityFlags)1);

						// The StopOn flag says to stop here...
						if ((((int)stopOn & (int)16) != ((int)0)))
							return (Microsoft.XLANGs.Core.StopConditions)16;
						goto case 4;

					case 4:

						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)5)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						// This service diagnostic code generates the event code to track after a message has been sent.
						Microsoft.XLANGs.RuntimeTypes.EventData __ed = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)131074);
						// The post-send tracking event names the same message and port as the
						// send. Keep the port name string in step with ActionDirectBoundOutPort if
						// the port is renamed.
						__ed.Messages.Add(____scope10Ctx.__SelfFinishMessage_Out_4);
						__ed.PortName = "ActionDirectBoundOutPort";
						this.Tracker.FireEvent(__eventLocations[270], __ed, _stateMgrs[23].TrackDataStream);

						// This service diagnostic code tests if the service has a debugger attached and if so, steps on the message.
						if (base.IsDebugged)
							return (Microsoft.XLANGs.Core.StopConditions)256;
						goto case 5;

					// Cleanup and prepare-to-commit must both succeed before OnCommit in case 6. A
					// failure returns before the increment to 6, so the commit is not reached on
					// that call.
					case 5:

						// This service diagnostic code tries to commit.
						if (!(((Microsoft.XLANGs.Core.Context)____scope11Ctx).CleanupAndPrepareToCommit(currentSegment)))
							return (Microsoft.XLANGs.Core.StopConditions)4;

						// This service diagnostic code updates the progress counter from 5 to 6.
						if (!(this.PostProgressInc(currentSegment, __context, (int)6)))
							return (Microsoft.XLANGs.Core.StopConditions)512;
						goto case 6;
		
					case 6:
						// This service diagnostic code calls commit on the context being closed.
						if (!(this.PreProgressInc(currentSegment, __context, (int)7)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

 
						((Microsoft.XLANGs.Core.Context)____scope11Ctx).OnCommit( ) ;

						goto case 7;

					case 7:

						// All statements of this segment are done...
						currentSegment.SegmentDone();
						// Segment 32 is told that one of its predecessors is done, and only after
						// SegmentDone has run.
						_segments[32].PredecessorDone(this);
				break;
				}
				// Reached when case 7 breaks out, and also at once if Progress holds a value that
				// has no case.
				return (Microsoft.XLANGs.Core.StopConditions)64;
			}
		/// <summary>
		/// Catch handler for scope 23. It looks at the stored persistence exception. If the inner
		/// exception is a PublishMessageException, it absorbs it and clears the stored exception;
		/// it rethrows anything else. OnBeginCatchHandler(23) in case 0 is paired with
		/// OnEndCatchHandler(23) in case 9, and the rethrow path never reaches case 9.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment34(Microsoft.XLANGs.Core.StopConditions stopOn)
			{
				// Locals...
				Microsoft.XLANGs.Core.Segment currentSegment = _segments[34];
				Microsoft.XLANGs.Core.Context __context = (Microsoft.XLANGs.Core.Context)_stateMgrs[23];

				____scope11_23 ____scope11Ctx = (____scope11_23)__context;

				// This service diagnostic code executes the prolog...
				switch (currentSegment.Progress) {
					case 0:
						// This service diagnostic code marks the start of the catch handler.
						this.OnBeginCatchHandler( 23);

						// This service diagnostic code updates the progress counter from 0 to 1.
						if (!(this.PostProgressInc(currentSegment, __context, (int)1)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						goto case 1;

					case 1:

						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)2)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						// This service diagnostic code generates the tracking event.
						this.Tracker.FireEvent(__eventLocations[271], __eventData[21], _stateMgrs[23].TrackDataStream);

						// This service diagnostic code tests if the service has a debugger attached and if so, steps on the message.
						if (base.IsDebugged)
							return (Microsoft.XLANGs.Core.StopConditions)256;

						goto case 2;

					case 2:

						// Begin catch expression statement...
						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)3)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						// This service diagnostic code generates the tracking event.
						this.Tracker.FireEvent(__eventLocations[272], __eventData[5], _stateMgrs[23].TrackDataStream);

						// This service diagnostic code tests if the service has a debugger attached and if so, steps on the message.
						if (base.IsDebugged)
							return (Microsoft.XLANGs.Core.StopConditions)256;
						goto case 3;

					case 3:    

						// End catch expression statement...
						bool __itmFlag4 = ((System.Exception)____scope11Ctx.__persistenceException_0.InnerException).GetType()==typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);
							// This is an exact type match on the inner exception. Only a
							// PublishMessageException itself takes the absorbing branch. A
							// subclass of it, or any other inner exception, goes to case 5 and is
							// rethrown at case 6.
							if (!(__itmFlag4)) 
							{
								// These statements comprise a nested scope...
								// This service diagnostic code updates the progress counter from 3 to 5.
								if (!(this.PostProgressInc(currentSegment, __context, (int)5)))
									return (Microsoft.XLANGs.Core.StopConditions)512;

								goto case 5;
							}
							else 
							{
								// These statements comprise a nested scope...
								// This service diagnostic code updates the progress counter from 3 to 4.
								if (!(this.PostProgressInc(currentSegment, __context, (int)4)))
									return (Microsoft.XLANGs.Core.StopConditions)512;

								goto case 4;
							}
						//-------------------------------------------------
					case 4:

						// This service diagnostic code updates the progress counter from 4 to 7.
						if (!(this.PostProgressInc(currentSegment, __context, (int)7)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						// Jumping from 4 to 7 skips the tracking event and rethrow in cases 5 and
						// 6. Case 7 then sets __persistenceException_0 to null, so a later pass
						// cannot throw it again.
						goto case 7;

					case 5:

						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)6)))
							return (Microsoft.XLANGs.Core.StopConditions)512;
 
						// Throw statement...
						// This service diagnostic code generates the tracking event.
						this.Tracker.FireEvent(__eventLocations[273], __eventData[16], _stateMgrs[23].TrackDataStream);

						// This service diagnostic code tests if the service has a debugger attached and if so, steps on the message.
						if (base.IsDebugged)
							return (Microsoft.XLANGs.Core.StopConditions)256;
		
						goto case 6;

					// The stored exception is thrown as is and stays set on the scope context.
					// Only the path through case 7 clears it.
					case 6:

						// Rethrow the persistence exception.
						throw ____scope11Ctx.__persistenceException_0;
					//-------------------------------------------------
					case 7:

						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)8)))
							return (Microsoft.XLANGs.Core.StopConditions)512;
 
						// Exception cleanup...
						if ((____scope11Ctx != null))
							____scope11Ctx.__persistenceException_0 = null;

						// This service diagnostic code generates the tracking event.
						this.Tracker.FireEvent(__eventLocations[274], __eventData[7], _stateMgrs[23].TrackDataStream);

						// This service diagnostic code tests if the service has a debugger attached and if so, steps on the message.
						if (base.IsDebugged)
							return (Microsoft.XLANGs.Core.StopConditions)256;
		
						goto case 8;

					case 8:

						// This service diagnostic code tests if a certain trap is set.
						if (!(this.PreProgressInc(currentSegment, __context, (int)9)))
							return (Microsoft.XLANGs.Core.StopConditions)512;

						// This service diagnostic code generates the tracking event.
						this.Tracker.FireEvent(__eventLocations[275], __eventData[24], _stateMgrs[23].TrackDataStream);

						// This service diagnostic code tests if the service has a debugger attached and if so, steps on the message.
						if (base.IsDebugged)
							return (Microsoft.XLANGs.Core.StopConditions)256;
		
						goto case 9;

					// __exv__ is cleared before the handler is closed, so no exception object
					// stays on the scope context once the catch ends.
					case 9:

						// Service runtime associates the catch block with the exception.
						____scope11Ctx.__exv__ = null;

						// This service diagnostic code marks the end of the catch handler.
						this.OnEndCatchHandler( 23, currentSegment);

						// All statements of this segment are done...
						currentSegment.SegmentDone();
				break;
				}
				return (Microsoft.XLANGs.Core.StopConditions)64;
			}
		/// <summary>
		/// Index is this context's slot. The segments cast _stateMgrs[n] to the class whose name
		/// ends in _n, so the index and the name suffix must stay equal. Here that is 0, matching
		/// the root context cast.
		/// </summary>
		[System.Serializable()]
		public class __SMSAdapter_root_0: Microsoft.XLANGs.Core.ServiceContext
		{
			// Unique context ID
			public override int Index { get { return 0; } }

			// constructor
			public __SMSAdapter_root_0(Microsoft.XLANGs.Core.Service svc): base(svc, "SMSAdapter") {}

			// Simple variables...

			//possible overflow subscriptions
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[0]; } }

			/// <summary>
			/// For every context shown, the initial and final segment are the same segment.
			/// </summary>
			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[0]; } }

			public override int CompensationSegment { get {return -1; } }
			/// <summary>
			/// Finally() runs first. Returning false leaves the error unhandled here, and every
			/// context below without a catch handler uses the same form.
			/// </summary>
			public override bool OnError() {Finally(); return false;}


		}

		[System.Serializable()]
		public class __SMSAdapter_1: Microsoft.XLANGs.Core.LongRunningTransaction
		{
			// Unique context ID
			public override int Index { get { return 1; } }
			/// <summary>
			/// This is the only context shown with CombineParentCommit set to true.
			/// </summary>
			public override bool CombineParentCommit { get { return true; } }

			// constructor
			public __SMSAdapter_1(Microsoft.XLANGs.Core.Service svc): base(svc, "SMSAdapter") {}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_4")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_4;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_3")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_3;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ActivationMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_SMSAction_Hws_Activate __ActivationMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_1")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_1;
			[Microsoft.XLANGs.Core.UserVariableAttribute("InterruptMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromParent")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
			[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromSelf")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_2")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_2;
			[Microsoft.XLANGs.Core.UserVariableAttribute("outgoingSyncMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __outgoingSyncMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("corSyncCorrelation")]
			internal Microsoft.XLANGs.Core.Correlation __corSyncCorrelation;
			[Microsoft.XLANGs.Core.UserVariableAttribute("corActionInstanceInterruptCorrelation")]
			internal Microsoft.XLANGs.Core.Correlation __corActionInstanceInterruptCorrelation;
			[Microsoft.XLANGs.Core.UserVariableAttribute("corParentFinishCorrelation")]
			internal Microsoft.XLANGs.Core.Correlation __corParentFinishCorrelation;
			[Microsoft.XLANGs.Core.UserVariableAttribute("corSelfFinishCorrelation")]
			internal Microsoft.XLANGs.Core.Correlation __corSelfFinishCorrelation;
			[Microsoft.XLANGs.Core.UserVariableAttribute("corActivityFlowInterruptCorrelation")]
			internal Microsoft.XLANGs.Core.Correlation __corActivityFlowInterruptCorrelation;
			[Microsoft.XLANGs.Core.UserVariableAttribute("corActivityModelInstanceInterruptCorrelation")]
			internal Microsoft.XLANGs.Core.Correlation __corActivityModelInstanceInterruptCorrelation;
			[Microsoft.XLANGs.Core.UserVariableAttribute("objRunSMS")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMS __objRunSMS;
			[Microsoft.XLANGs.Core.UserVariableAttribute("abortException")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
			[Microsoft.XLANGs.Core.UserVariableAttribute("rollbackException")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
			[Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
			internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
			[Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("excep")]
			internal System.Exception __excep;
			[Microsoft.XLANGs.Core.UserVariableAttribute("smsUtils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.SMSUtility __smsUtils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("exceptionRule")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;

			//possible overflow subscriptions
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper2;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper3;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper4;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper5;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper6;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper7;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper8;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper9;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper10;
			internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper11;

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[1]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[1]; } }

			public override int CompensationSegment { get {return -1; } }
			public override bool OnError() {Finally(); return false;}


		}

		/// <summary>
		/// Retry, Batch, Timeout and isolation level are set in the constructor. __Transaction_3_6
		/// sets the same four values, so change both together if they must stay alike.
		/// </summary>
		[System.Serializable()]
		public class __TransactionForCreatingActionInstanceIdCorrelation_2: Microsoft.XLANGs.Core.AtomicTransaction
		{
			// Unique context ID
			public override int Index { get { return 2; } }

			// constructor
			public __TransactionForCreatingActionInstanceIdCorrelation_2(Microsoft.XLANGs.Core.Service svc): base(svc, "TransactionForCreatingActionInstanceIdCorrelation") 
			{
				this.Retry = true;
				this.Batch = true;
				this.Timeout = (int)60;
				this.TranIsolationLevel = (System.Data.IsolationLevel)1048576;
			}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("ActivationMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_SMSAction_Hws_Activate __ActivationMessage;
			/// <summary>
			/// These fields share names with fields of __SMSAdapter_1 and __Transaction_2_8, but
			/// each is a separate field of this context.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariableAttribute("objRunSMS")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMS __objRunSMS;
			[Microsoft.XLANGs.Core.UserVariableAttribute("abortException")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
			[Microsoft.XLANGs.Core.UserVariableAttribute("rollbackException")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
			[Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
			internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
			[Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("excep")]
			internal System.Exception __excep;
			[Microsoft.XLANGs.Core.UserVariableAttribute("smsUtils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.SMSUtility __smsUtils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("exceptionRule")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[2]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[2]; } }

			public override int CompensationSegment { get {return -1; } }
			public override bool OnError() {Finally(); return false;}


		}

		[System.Serializable()]
		public class ____scope0_3: Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			// Unique context ID
			public override int Index { get { return 3; } }

			// constructor
			public ____scope0_3(Microsoft.XLANGs.Core.Service svc): base(svc, "??__scope0") {}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("responseMessageXml")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __responseMessageXml;

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[3]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[3]; } }

			public override int CompensationSegment { get {return -1; } }
			public override bool OnError() {Finally(); return false;}


		}

		[System.Serializable()]
		public class __TransactForParallelStatement_4: Microsoft.XLANGs.Core.LongRunningTransaction
		{
			// Unique context ID
			public override int Index { get { return 4; } }

			// constructor
			public __TransactForParallelStatement_4(Microsoft.XLANGs.Core.Service svc): base(svc, "TransactForParallelStatement") {}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("InterruptMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromParent")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
			[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromSelf")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
			[Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
			/// <summary>
			/// __exv__ is the single slot behind both typed exception properties. Once it holds an
			/// AbortException, reading __eRollbackException_1 throws InvalidCastException, so read
			/// only the property that matches the handler chosen.
			/// </summary>
			internal object __exv__;
			internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __eAbortException_0 
			{ 
				get
				{  return (Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)__exv__;} 
				set
				{ __exv__=value;} 
			}
			internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __eRollbackException_1 
			{ 
				get
				{  return (Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)__exv__;} 
				set
				{ __exv__=value;} 
			}

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[4]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[4]; } }

			public override int CompensationSegment { get {return -1; } }

			// Exception handler method...

			public override bool OnError() {
				__exv__ = _exception; // get the current exception
				// Now let's evaluate the type of the exception
				if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException)) 
				{
					// The tests run in order and the first match wins. An UnknownException or
					// FaultReceiveException skips both typed tests. An AbortException goes to
					// segment 23, a RollbackException to segment 27, and everything else to
					// segment 31. Every path returns true, so this scope handles every exception
					// that reaches it.
					if ((((System.Object)__exv__) as Microsoft.XLANGs.Core.FaultReceiveException == null) && (__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)) 
					{
						Microsoft.XLANGs.Core.Segment handlerSegment = _service._segments[23];
						// The handler segment is reset before it is signalled, the same pair used
						// in each branch; keep that order.
						handlerSegment.Reset(1);
						handlerSegment.PredecessorDone(_service);
						return true;
					}
					else 
					{
						if ((((System.Object)__exv__) as Microsoft.XLANGs.Core.FaultReceiveException == null) && (__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)) 
						{
							Microsoft.XLANGs.Core.Segment handlerSegment = _service._segments[27];
							handlerSegment.Reset(1);
							handlerSegment.PredecessorDone(_service);
							return true;
						}
					}
				}

				Microsoft.XLANGs.Core.Segment __handlerSegment = _service._segments[31];
				__handlerSegment.Reset(1);
				__handlerSegment.PredecessorDone(_service);
				return true;
			}
		}

		/// <summary>
		/// From this context on, the segment number is one more than Index: 5 starts at segment 6,
		/// 6 at 7, 7 at 8 and 8 at 9. Do not assume the two numbers match.
		/// </summary>
		[System.Serializable()]
		public class ____scope1_5: Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			// Unique context ID
			public override int Index { get { return 5; } }

			// constructor
			public ____scope1_5(Microsoft.XLANGs.Core.Service svc): base(svc, "??__scope1") {}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_1")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_1;
			[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_1")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_1;

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[6]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[6]; } }

			public override int CompensationSegment { get {return -1; } }
			public override bool OnError() {Finally(); return false;}


		}

		[System.Serializable()]
		public class __Transaction_3_6: Microsoft.XLANGs.Core.AtomicTransaction
		{
			// Unique context ID
			public override int Index { get { return 6; } }

			// constructor
			public __Transaction_3_6(Microsoft.XLANGs.Core.Service svc): base(svc, "Transaction_3") 
			{
				this.Retry = true;
				this.Batch = true;
				this.Timeout = (int)60;
				this.TranIsolationLevel = (System.Data.IsolationLevel)1048576;
			}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[7]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[7]; } }

			public override int CompensationSegment { get {return -1; } }
			public override bool OnError() {Finally(); return false;}


		}

		[System.Serializable()]
		public class __TransactAllActionSpecificLogic_7: Microsoft.XLANGs.Core.LongRunningTransaction
		{
			// Unique context ID
			public override int Index { get { return 7; } }

			// constructor
			public __TransactAllActionSpecificLogic_7(Microsoft.XLANGs.Core.Service svc): base(svc, "TransactAllActionSpecificLogic") {}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("excep")]
			internal System.Exception __excep;
			[Microsoft.XLANGs.Core.UserVariableAttribute("exceptionRule")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;
			[Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
			[Microsoft.XLANGs.Core.UserVariableAttribute("loopCount")]
			internal System.Int32 __loopCount;
			[Microsoft.XLANGs.Core.UserVariableAttribute("objCommands")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClasses __objCommands;
			[Microsoft.XLANGs.Core.UserVariableAttribute("objParameters")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClassParameters __objParameters;
			[Microsoft.XLANGs.Core.UserVariableAttribute("objCommand")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass __objCommand;
			[Microsoft.XLANGs.Core.UserVariableAttribute("objParameter")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClassParameter __objParameter;
			/// <summary>
			/// __exp_0 reads and writes the same slot as __exv__, cast to System.Exception.
			/// </summary>
			internal object __exv__;
			internal System.Exception __exp_0 
			{ 
				get
				{  return (System.Exception)__exv__;} 
				set
				{ __exv__=value;} 
			}

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[8]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[8]; } }

			/// <summary>
			/// This is the only context shown with a compensation segment, segment 18; all the
			/// others return -1.
			/// </summary>
			public override int CompensationSegment { get {return 18; } }

			// Exception handler method...

			public override bool OnError() {
				__exv__ = _exception; // get the current exception
				// Now let's evaluate the type of the exception
				if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException)) 
				{
					// Any System.Exception goes to the handler in segment 15, except
					// UnknownException and FaultReceiveException. Those fall through to Finally()
					// and return false, leaving the error unhandled in this scope.
					if ((((System.Object)__exv__) as Microsoft.XLANGs.Core.FaultReceiveException == null) && (__exv__ is System.Exception)) 
					{
						Microsoft.XLANGs.Core.Segment handlerSegment = _service._segments[15];
						handlerSegment.Reset(1);
						handlerSegment.PredecessorDone(_service);
						return true;
					}
				}

				Finally();
				return false;
			}
		}
		[System.Serializable()]
		public class __Transaction_2_8: Microsoft.XLANGs.Core.LongRunningTransaction
		{
			// Unique context ID
			public override int Index { get { return 8; } }

			// constructor
			public __Transaction_2_8(Microsoft.XLANGs.Core.Service svc): base(svc, "Transaction_2") {}

			// Simple variables...
			[Microsoft.XLANGs.Core.UserVariableAttribute("objRunSMS")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMS __objRunSMS;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
			internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
			[Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
			/// <summary>
			/// Doc and doc are two separate fields that differ only in case.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariableAttribute("Doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __Doc;

			// The initial and final segments.
			public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[9]; } }

			public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[9]; } }

			public override int CompensationSegment { get {return -1; } }
			public override bool OnError() {Finally(); return false;}


		}
	}
}
#pragma warning restore 162
