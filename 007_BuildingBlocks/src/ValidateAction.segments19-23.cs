/*
 * Each segment method is a resumable step machine. It reads the saved Progress of its Segment,
 * jumps to that case, and moves forward with PreProgressInc before a step's work or
 * PostProgressInc after it. It returns Paused, Blocked, InBreakpoint, OutgoingRqst or Completed,
 * so the engine can call it again later and continue at the stored step. segment19 and segment23
 * each build a Hws_Finish message stamped with the activation message's ScheduleInstanceID, start
 * a nested scope, and then release the message and commit. segment20 is the body of the scope
 * started by segment19 and sends that message, while segment21 and segment22 are catch handlers.
 * State that must survive between calls lives in the shared _stateMgrs slots, which every method
 * reloads into locals on entry.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Services.ZeroTouch.ServiceObjects;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	internal sealed partial class ValidateAction : BTXService
	{
		/// <summary>
		/// Body of the scope held in _stateMgrs[14]. It constructs the finish message, starts child
		/// scope 15 (whose body is segment20), waits for it, then commits scope 14 and reports to
		/// segment 18.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment19(Microsoft.XLANGs.Core.StopConditions stopOn) 
		{
			Microsoft.XLANGs.Core.Segment __localsegment = _segments[19];
			// The context used for progress bookkeeping is slot 14, the same object cast below as
			// __stateMgr14__, so scope 14 owns both the progress and the message fields.
			Microsoft.XLANGs.Core.Context __localstate = (Microsoft.XLANGs.Core.Context)_stateMgrs[14];
			ValidateAction.____scope7_15 __stateMgr15__ = (ValidateAction.____scope7_15)_stateMgrs[15];
			ValidateAction.____scope6_14 __stateMgr14__ = (ValidateAction.____scope6_14)_stateMgrs[14];
			ValidateAction.__TransactForParallelStatement_4 __stateMgr4__ = (ValidateAction.__TransactForParallelStatement_4)_stateMgrs[4];
			ValidateAction.__ValidateAction_1 __stateMgr1__ = (ValidateAction.__ValidateAction_1)_stateMgrs[1];
			// Progress is the only resume point: every return below leaves it at the step to run
			// next, so a later call with the same segment re-enters here and skips finished work.
			switch (__localsegment.Progress)
			{
				// Step 0 creates the serialization proxy on the scope object rather than in a
				// local, because locals are lost whenever the method returns Paused and is
				// re-entered at a later step.
				case 0: 
					__stateMgr14__.__finishMessageXml_3 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
					__localstate.PrologueCompleted = true;
					// PostProgressInc stores the next step; when it returns true, control falls
					// straight into that step, otherwise the method pauses and the next call
					// starts at step 1.
					if (this.PostProgressInc(__localsegment, __localstate, 1)) goto case 1;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1: 
					// The proxy's XmlDocument gets its own step, so a resumed call at step 1 does
					// not recreate the proxy that step 0 already stored.
					__stateMgr14__.__finishMessageXml_3.UnderlyingXmlDocument = new System.Xml.XmlDocument();
					if (this.PostProgressInc(__localsegment, __localstate, 2)) goto case 2;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 2: 
					// PreProgressInc advances Progress before the tracking event fires. If the
					// method then stops at a breakpoint, the next call resumes at step 3 instead
					// of firing the event twice.
					if (!this.PreProgressInc(__localsegment, __localstate, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[164], ValidateAction.__eventData[4], _stateMgrs[14].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 3;
				case 3: 
					// Step 3 builds the whole message in one go: the fixed Hws_Finish XML is
					// parsed into the proxy's document and copied into the message part, then the
					// proxy is dropped.
					__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __finishMessage_3 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_3", __stateMgr14__);
					__stateMgr14__.__finishMessageXml_3.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'>" + " <HwsSection HwsMessageType='Hws_Finish' xmlns=\"\">" + " <ActionInstanceID>ActionInstanceID_0</ActionInstanceID>" + " </HwsSection>" + "</HwsMessage>");
					__finishMessage_3.part.LoadFrom(__stateMgr14__.__finishMessageXml_3.UnderlyingXmlDocument);
					__stateMgr14__.__finishMessageXml_3 = null;
					// ScheduleInstanceID is copied from the activation message held by scope 1 and
					// cast to string, so the outgoing message carries the same schedule identifier
					// as the message that started this instance.
					__finishMessage_3.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (string)(__stateMgr1__.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))	);
					// Any message already held in the field is unreferenced before being replaced,
					// and the new one is referenced once. Each assignment keeps exactly one
					// reference owned by scope 14.
					if (__stateMgr14__.__SelfFinishMessage_Out_3 != null) __stateMgr14__.UnrefMessage(__stateMgr14__.__SelfFinishMessage_Out_3);
					__stateMgr14__.__SelfFinishMessage_Out_3 = __finishMessage_3;
					__stateMgr14__.RefMessage(__stateMgr14__.__SelfFinishMessage_Out_3);
					__stateMgr14__.__SelfFinishMessage_Out_3.ConstructionCompleteEvent();
					// Progress 4 is stored only after construction completes, so a pause before
					// this point repeats the whole construction on resume.
					if (this.PostProgressInc(__localsegment, __localstate, 4)) goto case 4;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 4: 
					if (!this.PreProgressInc(__localsegment, __localstate, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					// The tracking record flags the end of a Construct operation and lists the
					// newly built message.
					Microsoft.XLANGs.RuntimeTypes.EventData __msgdata_3 = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct));
					__msgdata_3.Messages.Add(__stateMgr14__.__SelfFinishMessage_Out_3);
					this.Tracker.FireEvent(ValidateAction.__eventLocations[165], __msgdata_3, _stateMgrs[14].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 5;
				case 5: 
					if (!this.PreProgressInc(__localsegment, __localstate, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[166], ValidateAction.__eventData[1], _stateMgrs[14].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 6;
				case 6: 
					// A new scope-15 object is created and placed in slot 15 before it is started,
					// because segment20 and segment21 find it by reading _stateMgrs[15].
					__stateMgr15__ = new ValidateAction.____scope7_15(this);
					_stateMgrs[15] = __stateMgr15__;
					if (this.PostProgressInc(__localsegment, __localstate, 7)) goto case 7;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 7: 
					// StartContext launches the child scope and this segment returns Blocked with
					// Progress already at 8. segment20 ends by calling PredecessorDone on segment
					// 19, which lets this method resume at step 8.
					__stateMgr14__.StartContext(__localsegment, __stateMgr15__);
					if (!this.PostProgressInc(__localsegment, __localstate, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return StopConditions.Blocked;
				case 8: 
					if (!this.PreProgressInc(__localsegment, __localstate, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					// After the child scope has run, the finish message is no longer needed here.
					// Its reference is released and the field cleared, so a resumed step 8 finds
					// null and does not unreference it twice.
					if (__stateMgr14__ != null)
					{
						if (__stateMgr14__.__SelfFinishMessage_Out_3 != null)
						{
							__stateMgr14__.UnrefMessage(__stateMgr14__.__SelfFinishMessage_Out_3);
							__stateMgr14__.__SelfFinishMessage_Out_3 = null;
						}
					}
					this.Tracker.FireEvent(ValidateAction.__eventLocations[175], ValidateAction.__eventData[3], _stateMgrs[14].TrackDataStream);
					// Finally on scope 15 runs after its end event has been tracked and before
					// scope 14 tries to commit.
					__stateMgr15__.Finally();
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 9;
				case 9: 
					// When CleanupAndPrepareToCommit returns false, Progress stays at 9, so the
					// Blocked return makes the next call retry this same check.
					if (!__stateMgr14__.CleanupAndPrepareToCommit(__localsegment)) return StopConditions.Blocked;
					if (!this.PostProgressInc(__localsegment, __localstate, 10)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 10;
				case 10: 
					if (!this.PreProgressInc(__localsegment, __localstate, 11)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					__stateMgr14__.OnCommit();
					goto case 11;
				case 11: 
					// After commit the segment is marked done and segment 18 is notified that this
					// predecessor has finished.
					__localsegment.SegmentDone();
					_segments[18].PredecessorDone(this);
					return StopConditions.Completed;
			}
			return StopConditions.Completed;
		}

		/// <summary>
		/// Body of child scope 15. It sends the finish message that segment19 stored on scope 14
		/// through ActionDirectBoundOutPort, commits scope 15, and then wakes segment19.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment20(Microsoft.XLANGs.Core.StopConditions stopOn) 
		{
			Microsoft.XLANGs.Core.Segment __localsegment = _segments[20];
			// This body keeps its progress on scope 15, yet it reads the message from scope 14,
			// which still holds it because segment19 releases it only at its own step 8.
			Microsoft.XLANGs.Core.Context __localstate = (Microsoft.XLANGs.Core.Context)_stateMgrs[15];
			ValidateAction.____scope7_15 __stateMgr15__ = (ValidateAction.____scope7_15)_stateMgrs[15];
			ValidateAction.____scope6_14 __stateMgr14__ = (ValidateAction.____scope6_14)_stateMgrs[14];
			ValidateAction.__ValidateAction_root_0 __stateMgr0__ = (ValidateAction.__ValidateAction_root_0)_stateMgrs[0];
			switch (__localsegment.Progress)
			{
				case 0: 
					__localstate.PrologueCompleted = true;
					if (this.PostProgressInc(__localsegment, __localstate, 1)) goto case 1;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1: 
					if (!this.PreProgressInc(__localsegment, __localstate, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[168], ValidateAction.__eventData[6], _stateMgrs[15].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 2;
				case 2: 
					// PrepareToPendingCommit has to succeed before the send. While it returns
					// false, Progress stays at 2 and the segment returns Blocked to retry.
					if (!__stateMgr15__.PrepareToPendingCommit(__localsegment)) return StopConditions.Blocked;
					if (!this.PostProgressInc(__localsegment, __localstate, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 3;
				case 3: 
					if (!this.PreProgressInc(__localsegment, __localstate, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					// The send passes scope 15 and this segment and asks that the next activity
					// persist. Progress is already 4, so a resumed call continues with tracking
					// and does not send again.
					this.ActionDirectBoundOutPort.SendMessage(0, __stateMgr14__.__SelfFinishMessage_Out_3, null, null, __stateMgr15__, __localsegment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
					// The caller decides through stopOn whether to hand back control after an
					// outgoing request. If the OutgoingRqst bit is set, the method stops here and
					// resumes at step 4.
					if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0) return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
					goto case 4;
				case 4: 
					if (!this.PreProgressInc(__localsegment, __localstate, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					// The tracking record marks the end of a SendMessage and names the port as
					// text, alongside the message that was sent.
					Microsoft.XLANGs.RuntimeTypes.EventData __msgdata_7 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
					__msgdata_7.Messages.Add(__stateMgr14__.__SelfFinishMessage_Out_3);
					__msgdata_7.PortName = "ActionDirectBoundOutPort";
					this.Tracker.FireEvent(ValidateAction.__eventLocations[169], __msgdata_7, _stateMgrs[15].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 5;
				case 5: 
					// The commit is handled the same way as in segment19. A false result from the
					// cleanup check keeps Progress at 5 and blocks, and a later call repeats the
					// check.
					if (!__stateMgr15__.CleanupAndPrepareToCommit(__localsegment)) return StopConditions.Blocked;
					if (!this.PostProgressInc(__localsegment, __localstate, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 6;
				case 6: 
					if (!this.PreProgressInc(__localsegment, __localstate, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					__stateMgr15__.OnCommit();
					goto case 7;
				case 7: 
					__localsegment.SegmentDone();
					// Waking segment 19 moves segment19 past its Blocked return at step 7 and on
					// to releasing the message and committing scope 14.
					_segments[19].PredecessorDone(this);
					return StopConditions.Completed;
			}
			return StopConditions.Completed;
		}

		/// <summary>
		/// Catch handler for scope 15. It inspects the persistence exception stored on the scope,
		/// handles the case where its InnerException is exactly a PublishMessageException, and
		/// rethrows any other.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment21(Microsoft.XLANGs.Core.StopConditions stopOn) 
		{
			Microsoft.XLANGs.Core.Segment __localsegment = _segments[21];
			Microsoft.XLANGs.Core.Context __localstate = (Microsoft.XLANGs.Core.Context)_stateMgrs[15];
			ValidateAction.____scope7_15 __stateMgr15__ = (ValidateAction.____scope7_15)_stateMgrs[15];
			switch (__localsegment.Progress)
			{
				case 0: 
					// OnBeginCatchHandler(15) opens the handler for scope 15. At step 9 it is
					// paired with OnEndCatchHandler(15, ...) on the handled path.
					base.OnBeginCatchHandler(15);
					if (this.PostProgressInc(__localsegment, __localstate, 1)) goto case 1;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1: 
					if (!this.PreProgressInc(__localsegment, __localstate, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[170], ValidateAction.__eventData[18], _stateMgrs[15].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 2;
				case 2: 
					if (!this.PreProgressInc(__localsegment, __localstate, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[171], ValidateAction.__eventData[5], _stateMgrs[15].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 3;
				case 3: 
					// The test compares the exact runtime type with ==, so a type derived from
					// PublishMessageException does not count as a match and takes the rethrow
					// path.
					bool __cfcondvar_21 = ((((System.Exception)__stateMgr15__.__persistenceException_0).InnerException).GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
					if (!__cfcondvar_21)
					{
						// No match: Progress jumps to 5, which tracks an event and then rethrows
						// the original exception at step 6.
						if (this.PostProgressInc(__localsegment, __localstate, 5)) goto case 5;
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					}
					else
					{
						// Match: step 4 only forwards to step 7, where the stored exception is
						// cleared and the handler completes normally.
						if (this.PostProgressInc(__localsegment, __localstate, 4)) goto case 4;
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					}
				case 4: 
					if (this.PostProgressInc(__localsegment, __localstate, 7)) goto case 7;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 5: 
					if (!this.PreProgressInc(__localsegment, __localstate, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[172], ValidateAction.__eventData[22], _stateMgrs[15].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 6;
				case 6: 
					// The rethrow uses the same exception object stored on the scope, so outer
					// handlers see the original instance.
					throw __stateMgr15__.__persistenceException_0;
				case 7: 
					if (!this.PreProgressInc(__localsegment, __localstate, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					if (__stateMgr15__ != null)
					{
						// Clearing the stored exception on the handled path means the scope no
						// longer carries it once the handler finishes.
						__stateMgr15__.__persistenceException_0 = null;
					}
					this.Tracker.FireEvent(ValidateAction.__eventLocations[173], ValidateAction.__eventData[7], _stateMgrs[15].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 8;
				case 8: 
					if (!this.PreProgressInc(__localsegment, __localstate, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[174], ValidateAction.__eventData[19], _stateMgrs[15].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 9;
				case 9: 
					// The caught-exception slot __exv__ is cleared before the handler is closed,
					// and the segment then finishes without notifying any other segment.
					__stateMgr15__.__exv__ = null;
					base.OnEndCatchHandler(15, __localsegment);
					__localsegment.SegmentDone();
					break;
			}
			return StopConditions.Completed;
		}

		/// <summary>
		/// Catch handler for scope 4. It compensates child scope 7 if that scope succeeded, then
		/// runs a nested scope 16 (whose body is segment23), and finally asks the engine to
		/// terminate the instance with the rollback exception's message.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment22(Microsoft.XLANGs.Core.StopConditions stopOn) 
		{
			Microsoft.XLANGs.Core.Segment __localsegment = _segments[22];
			Microsoft.XLANGs.Core.Context __localstate = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
			// Slot 7 is read as a registered child so that its compensation can be requested.
			// Whether compensation is needed depends on _stateSucceeded[7], not on this object.
			ValidateAction.__TransactAllActionSpecificLogic_7 __registeredstateMgr7__ = (ValidateAction.__TransactAllActionSpecificLogic_7)_stateMgrs[7];
			ValidateAction.__TransactForParallelStatement_4 __stateMgr4__ = (ValidateAction.__TransactForParallelStatement_4)_stateMgrs[4];
			ValidateAction.____scope8_16 __stateMgr16__ = (ValidateAction.____scope8_16)_stateMgrs[16];
			switch (__localsegment.Progress)
			{
				case 0: 
					base.OnBeginCatchHandler(4);
					if (this.PostProgressInc(__localsegment, __localstate, 1)) goto case 1;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1: 
					if (!this.PreProgressInc(__localsegment, __localstate, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[179], ValidateAction.__eventData[18], _stateMgrs[4].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 2;
				case 2: 
					if (!this.PreProgressInc(__localsegment, __localstate, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[180], ValidateAction.__eventData[5], _stateMgrs[4].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 3;
				case 3: 
					// Example: if scope 7 did not complete successfully, _stateSucceeded[7] is
					// false and Progress jumps from 3 to 7, skipping both compensation steps; if
					// it did, steps 4 to 6 run.
					bool __cfcondvar_22 = _stateSucceeded[7];
					if (!__cfcondvar_22)
					{
						if (this.PostProgressInc(__localsegment, __localstate, 7)) goto case 7;
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					}
					else
					{
						if (this.PostProgressInc(__localsegment, __localstate, 4)) goto case 4;
						return Microsoft.XLANGs.Core.StopConditions.Paused;
					}
				case 4: 
					if (!this.PreProgressInc(__localsegment, __localstate, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[181], ValidateAction.__eventData[24], _stateMgrs[4].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 5;
				case 5: 
					// RunChildCompensation for child 7 is started and the segment returns Blocked
					// with Progress at 6. Step 6 fires its event only when the engine calls the
					// segment again.
					_stateMgrs[4].RunChildCompensation(__localsegment, 7, false, null);
					if (!this.PostProgressInc(__localsegment, __localstate, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return StopConditions.Blocked;
				// Step 6 has no PreProgressInc, so a pause after this event replays it, because
				// Progress advances only in the PostProgressInc that follows.
				case 6: 
					this.Tracker.FireEvent(ValidateAction.__eventLocations[182], ValidateAction.__eventData[25], _stateMgrs[4].TrackDataStream);
					if (this.PostProgressInc(__localsegment, __localstate, 7)) goto case 7;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 7: 
					if (!this.PreProgressInc(__localsegment, __localstate, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[183], ValidateAction.__eventData[7], _stateMgrs[4].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 8;
				case 8: 
					if (!this.PreProgressInc(__localsegment, __localstate, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[184], ValidateAction.__eventData[1], _stateMgrs[4].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 9;
				case 9: 
					// The scope-16 object is stored in slot 16 before StartContext, because
					// segment23 reads its state from _stateMgrs[16].
					__stateMgr16__ = new ValidateAction.____scope8_16(this);
					_stateMgrs[16] = __stateMgr16__;
					if (this.PostProgressInc(__localsegment, __localstate, 10)) goto case 10;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 10: 
					// The nested scope runs under scope 4 while this handler waits Blocked at
					// Progress 11; segment23 signals completion through PredecessorDone on segment
					// 22.
					__stateMgr4__.StartContext(__localsegment, __stateMgr16__);
					if (!this.PostProgressInc(__localsegment, __localstate, 11)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return StopConditions.Blocked;
				case 11: 
					if (!this.PreProgressInc(__localsegment, __localstate, 12)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[199], ValidateAction.__eventData[3], _stateMgrs[4].TrackDataStream);
					// Finally on scope 16 runs once the nested scope has ended, before the handler
					// moves on to terminate.
					__stateMgr16__.Finally();
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 12;
				case 12: 
					if (!this.PreProgressInc(__localsegment, __localstate, 13)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[200], ValidateAction.__eventData[10], _stateMgrs[4].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 13;
				case 13: 
					// The rollback exception's Message is read before the field is cleared two
					// lines below, so the order of these three statements matters. The handler
					// breaks out without calling OnEndCatchHandler on this path.
					this.RequestTerminate(__stateMgr4__, ((System.Exception)__stateMgr4__.__eRollbackException_1).Message);
					__localsegment.SegmentDone();
					__stateMgr4__.__eRollbackException_1 = null;
					break;
				case 14: 
					// Steps 14 and 15 close the handler the normal way: they track an event, clear
					// __exv__ on scope 4 and call OnEndCatchHandler(4, ...).
					if (!this.PreProgressInc(__localsegment, __localstate, 15)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[201], ValidateAction.__eventData[19], _stateMgrs[4].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 15;
				case 15: 
					__stateMgr4__.__exv__ = null;
					base.OnEndCatchHandler(4, __localsegment);
					__localsegment.SegmentDone();
					break;
			}
			return StopConditions.Completed;
		}

		/// <summary>
		/// Body of scope 16, mirroring segment19. It builds a second finish message with the same
		/// fixed XML and ScheduleInstanceID, starts child scope 17, waits for it, then commits
		/// scope 16 and wakes segment 22.
		/// </summary>
		public Microsoft.XLANGs.Core.StopConditions segment23(Microsoft.XLANGs.Core.StopConditions stopOn) 
		{
			Microsoft.XLANGs.Core.Segment __localsegment = _segments[23];
			Microsoft.XLANGs.Core.Context __localstate = (Microsoft.XLANGs.Core.Context)_stateMgrs[16];
			ValidateAction.__TransactForParallelStatement_4 __stateMgr4__ = (ValidateAction.__TransactForParallelStatement_4)_stateMgrs[4];
			ValidateAction.__ValidateAction_1 __stateMgr1__ = (ValidateAction.__ValidateAction_1)_stateMgrs[1];
			ValidateAction.____scope9_17 __stateMgr17__ = (ValidateAction.____scope9_17)_stateMgrs[17];
			ValidateAction.____scope8_16 __stateMgr16__ = (ValidateAction.____scope8_16)_stateMgrs[16];
			switch (__localsegment.Progress)
			{
				case 0: 
					// The proxy lives on scope 16, so it survives a pause between steps 0 and 3 in
					// the same way as in segment19.
					__stateMgr16__.__finishMessageXml_5 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
					__localstate.PrologueCompleted = true;
					if (this.PostProgressInc(__localsegment, __localstate, 1)) goto case 1;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 1: 
					__stateMgr16__.__finishMessageXml_5.UnderlyingXmlDocument = new System.Xml.XmlDocument();
					if (this.PostProgressInc(__localsegment, __localstate, 2)) goto case 2;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 2: 
					if (!this.PreProgressInc(__localsegment, __localstate, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[187], ValidateAction.__eventData[4], _stateMgrs[16].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 3;
				case 3: 
					__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __finishMessage_5 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_5", __stateMgr16__);
					// The same fixed Hws_Finish body is loaded as in segment19. Only the message
					// name and the owning scope differ.
					__stateMgr16__.__finishMessageXml_5.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'>" + " <HwsSection HwsMessageType='Hws_Finish' xmlns=\"\">" + " <ActionInstanceID>ActionInstanceID_0</ActionInstanceID>" + " </HwsSection>" + "</HwsMessage>");
					__finishMessage_5.part.LoadFrom(__stateMgr16__.__finishMessageXml_5.UnderlyingXmlDocument);
					__stateMgr16__.__finishMessageXml_5 = null;
					// The ScheduleInstanceID again comes from the activation message on scope 1,
					// so both finish messages carry the same identifier.
					__finishMessage_5.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (string)(__stateMgr1__.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))	);
					// The reference rules match segment19: the old message is unreferenced if
					// present, the new one is referenced once, and then construction is marked
					// complete.
					if (__stateMgr16__.__SelfFinishMessage_Out_5 != null) __stateMgr16__.UnrefMessage(__stateMgr16__.__SelfFinishMessage_Out_5);
					__stateMgr16__.__SelfFinishMessage_Out_5 = __finishMessage_5;
					__stateMgr16__.RefMessage(__stateMgr16__.__SelfFinishMessage_Out_5);
					__stateMgr16__.__SelfFinishMessage_Out_5.ConstructionCompleteEvent();
					if (this.PostProgressInc(__localsegment, __localstate, 4)) goto case 4;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 4: 
					if (!this.PreProgressInc(__localsegment, __localstate, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					Microsoft.XLANGs.RuntimeTypes.EventData __msgdata_5 = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct));
					__msgdata_5.Messages.Add(__stateMgr16__.__SelfFinishMessage_Out_5);
					this.Tracker.FireEvent(ValidateAction.__eventLocations[188], __msgdata_5, _stateMgrs[16].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 5;
				case 5: 
					if (!this.PreProgressInc(__localsegment, __localstate, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					this.Tracker.FireEvent(ValidateAction.__eventLocations[189], ValidateAction.__eventData[1], _stateMgrs[16].TrackDataStream);
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 6;
				case 6: 
					// Scope 17 is created and stored in slot 17 before StartContext, so that code
					// running in that scope can find it through _stateMgrs.
					__stateMgr17__ = new ValidateAction.____scope9_17(this);
					_stateMgrs[17] = __stateMgr17__;
					if (this.PostProgressInc(__localsegment, __localstate, 7)) goto case 7;
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				case 7: 
					// The segment returns Blocked with Progress at 8. It resumes after the
					// scope-17 work reports back, then releases the message and commits.
					__stateMgr16__.StartContext(__localsegment, __stateMgr17__);
					if (!this.PostProgressInc(__localsegment, __localstate, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					return StopConditions.Blocked;
				case 8: 
					if (!this.PreProgressInc(__localsegment, __localstate, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					// The null checks make step 8 safe to run again: after the first pass the
					// field is null, so no second unreference happens.
					if (__stateMgr16__ != null)
					{
						if (__stateMgr16__.__SelfFinishMessage_Out_5 != null)
						{
							__stateMgr16__.UnrefMessage(__stateMgr16__.__SelfFinishMessage_Out_5);
							__stateMgr16__.__SelfFinishMessage_Out_5 = null;
						}
					}
					this.Tracker.FireEvent(ValidateAction.__eventLocations[198], ValidateAction.__eventData[3], _stateMgrs[16].TrackDataStream);
					__stateMgr17__.Finally();
					if (base.IsDebugged) return StopConditions.InBreakpoint;
					goto case 9;
				case 9: 
					// The commit is handled as before: a false result leaves Progress at 9 and
					// blocks, and a later call retries the check.
					if (!__stateMgr16__.CleanupAndPrepareToCommit(__localsegment)) return StopConditions.Blocked;
					if (!this.PostProgressInc(__localsegment, __localstate, 10)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					goto case 10;
				case 10: 
					if (!this.PreProgressInc(__localsegment, __localstate, 11)) return Microsoft.XLANGs.Core.StopConditions.Paused;
					__stateMgr16__.OnCommit();
					goto case 11;
				case 11: 
					__localsegment.SegmentDone();
					// Notifying segment 22 releases the catch handler from its Blocked return at
					// step 10, so it can continue to Finally and termination.
					_segments[22].PredecessorDone(this);
					return StopConditions.Completed;
			}
			return StopConditions.Completed;
		}
	}
}
