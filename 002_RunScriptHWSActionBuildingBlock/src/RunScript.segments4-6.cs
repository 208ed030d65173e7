/*
 * Runs three resumable steps of a BizTalk XLANG orchestration. Each method reads its Segment's
 * saved Progress and jumps to the matching case, so it can return Paused, Blocked or InBreakpoint
 * and later re-enter where it left off. segment4 copies messages and helper objects from the
 * RunScript context into the transaction context at _stateMgrs[4]. It then starts segments 5 and
 * 29, commits, and reports to segment 1. segment5 listens for a parent finish or sync message when
 * the instance depends on its parent; otherwise it runs transaction2. A finish runs scope1 and
 * then terminates, while the other paths run the action logic, scope12 and scope13 and then report
 * to segment 4. segment6 runs with scope1 as its context, sends a self-finish message, commits,
 * and reports back to segment 5; the fixed indexes into _segments and _stateMgrs must agree across
 * all three.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Xml;
    using System.Xml;
    using System.Xml.XPath;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;
    using Microsoft.BizTalk.Hws.TemplateExceptions; 
    using Microsoft.BizTalk.Hws.HwsPromotedProperties;
    
	internal sealed partial class RunScript : BTXService
	{




		/// <summary>
		/// Called repeatedly by the scheduler. Each call resumes at the case stored in
		/// segment.Progress. It returns Paused when a progress call fails, Blocked while waiting
		/// for child segments or commit, InBreakpoint when debugged, and Completed after case 6.
		/// </summary>
		public StopConditions segment4(StopConditions stopOn)
		{
			// Index 4 names both this segment and its state manager; context and transactContext
			// are the same _stateMgrs[4] object seen through two types.
			Segment segment = _segments[4];
			Context context = ((Context)(_stateMgrs[4]));
			__RunScript_1 runScriptContext = ((__RunScript_1)(_stateMgrs[1]));
			__TransactForParallelStatement_4 transactContext = ((__TransactForParallelStatement_4)(_stateMgrs[4]));
			int progress = segment.Progress;
			switch (progress)
			{
				case 0:
					// Each message taken from the parent context is also RefMessage'd on the
					// transaction context so that context holds its own reference; a null message
					// is skipped because there is nothing to reference.
					transactContext.__FinishMessageFromParent = runScriptContext.__FinishMessageFromParent;
					if ((null != transactContext.__FinishMessageFromParent))
					{
						((Context)(transactContext)).RefMessage(((XMessage)(transactContext.__FinishMessageFromParent)));
					}
					// The resource manager goes through SaveObject with slot 0 and the utilities
					// below use slot 1; the object SaveObject returns is what the transaction
					// context keeps, not the parent's field directly.
					transactContext.__resourceManager = ((TemplateExceptionsResourceManager)(((Context)(transactContext)).SaveObject(((object)(runScriptContext.__resourceManager)), 0)));
					transactContext.__SyncMessage = runScriptContext.__SyncMessage;
					if ((null != transactContext.__SyncMessage))
					{
						((Context)(transactContext)).RefMessage(((XMessage)(transactContext.__SyncMessage)));
					}
					transactContext.__BBUtils = ((BuildingBlockUtils)(((Context)(transactContext)).SaveObject(((object)(runScriptContext.__BBUtils)), 1)));
					transactContext.__outgoingSyncMessage = runScriptContext.__outgoingSyncMessage;
					if ((null != transactContext.__outgoingSyncMessage))
					{
						((Context)(transactContext)).RefMessage(((XMessage)(transactContext.__outgoingSyncMessage)));
					}
					transactContext.__FinishMessageFromSelf = runScriptContext.__FinishMessageFromSelf;
					if ((null != transactContext.__FinishMessageFromSelf))
					{
						((Context)(transactContext)).RefMessage(((XMessage)(transactContext.__FinishMessageFromSelf)));
					}
					transactContext.__InterruptMessage = runScriptContext.__InterruptMessage;
					if ((null != transactContext.__InterruptMessage))
					{
						((Context)(transactContext)).RefMessage(((XMessage)(transactContext.__InterruptMessage)));
					}
					// Marked complete only after every shared value has been copied in, so the
					// prologue counts as done only once the context is fully populated.
					context.PrologueCompleted = true;
					// PostProgressInc runs after a step's work and is passed the next step number;
					// on true the method falls straight into that case, on false it returns Paused
					// and the next entry starts at case 1.
					if (PostProgressInc(segment, context, 1))
					{
						goto case 1;
					}
					return StopConditions.Paused;
				case 1:
					// PreProgressInc runs before the step's own work (here a tracking event), the
					// opposite order from PostProgressInc.
					if ((!PreProgressInc(segment, context, 2)))
					{
						return StopConditions.Paused;
					}
					// Fires this step's tracking event; when debugged the method returns
					// InBreakpoint after the event, and the next entry continues at case 2.
					Tracker.FireEvent(__eventLocations[43], __eventData[8], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 2;
				case 2:
					// Starts segment 5 and segment 29 as children and then returns Blocked;
					// segment5 ends with _segments[4].PredecessorDone, after which this segment
					// re-enters at case 3.
					Segment[] segments = new Segment[2];
					segments[0] = _segments[5];
					segments[1] = _segments[29];
					segment.RunSegments(segments, this);
					if ((false == PostProgressInc(segment, context, 3)))
					{
						return StopConditions.Paused;
					}
					return StopConditions.Blocked;
				case 3:
					if ((!PreProgressInc(segment, context, 4)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[44], __eventData[29], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 4;
				case 4:
					// If the transaction context cannot clean up and prepare to commit, the method
					// returns Blocked with progress still at 4, so the attempt repeats on the next
					// entry.
					if ((false == ((Context)(transactContext)).CleanupAndPrepareToCommit(segment)))
					{
						return StopConditions.Blocked;
					}
					if ((false == PostProgressInc(segment, context, 5)))
					{
						return StopConditions.Paused;
					}
					goto case 5;
				case 5:
					if ((!PreProgressInc(segment, context, 6)))
					{
						return StopConditions.Paused;
					}
					((Context)(transactContext)).OnCommit();
					goto case 6;
				case 6:
					// Marks this segment done and then notifies segment 1, which waits on it as a
					// predecessor.
					segment.SegmentDone();
					_segments[1].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
		}

		/// <summary>
		/// Runs inside the transaction context at _stateMgrs[4] and branches on the activation
		/// message. A dependent instance waits for either a parent finish or a sync message, while
		/// an independent one runs transaction2 instead. Every path except the finish path ends by
		/// calling _segments[4].PredecessorDone; the finish path terminates the instance instead.
		/// </summary>
		public StopConditions segment5(StopConditions stopOn)
		{
			// isDependent is true only when the IsDependentOnParent property equals this true
			// value.
			bool isDependentValue = true;
			Envelope envelope = null;
			bool isDependent;
			int messageId;
			Segment segment = _segments[5];
			Context context = ((Context)(_stateMgrs[4]));
			__RunScript_1 runScriptContext = ((__RunScript_1)(_stateMgrs[1]));
			____scope13_22 scope13 = ((____scope13_22)(_stateMgrs[22]));
			__TransactForParallelStatement_4 transactContext = ((__TransactForParallelStatement_4)(_stateMgrs[4]));
			____scope12_21 scope12 = ((____scope12_21)(_stateMgrs[21]));
			____scope1_5 scope1 = ((____scope1_5)(_stateMgrs[5]));
			__Transaction_2_6 transaction2 = ((__Transaction_2_6)(_stateMgrs[6]));
			__TransactAllActionSpecificLogic_7 actionSpecificLogic = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
			int progress = segment.Progress;
			switch (progress)
			{
				case 0:
					if ((false == PreProgressInc(segment, context, 1)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[45], __eventData[5], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 1;
				case 1:
					// Example: IsDependentOnParent true gives isDependent true, so the method
					// moves to step 2 and listens; false jumps to case 18 and never listens for a
					// parent message.
					isDependent = ((bool)(runScriptContext.__ActivationMessage.GetPropertyValueThrows(typeof(IsDependentOnParent))) == isDependentValue);
					if ((false == isDependent))
					{
						if ((false == PostProgressInc(segment, context, 18)))
						{
							return StopConditions.Paused;
						}
						goto case 18;
					}
					if ((false == PostProgressInc(segment, context, 2)))
					{
						return StopConditions.Paused;
					}
					goto case 2;
				case 2:
					if ((!PreProgressInc(segment, context, 3)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[46], __eventData[9], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 3;
				case 3:
					// The array order decides the id that ListenForMessageId returns: 0 is the
					// parent finish subscription and 1 is the sync subscription.
					Subscription[] subscriptions = new Subscription[2];
					subscriptions[0] = runScriptContext.__subWrapper5.getSubscription(this);
					subscriptions[1] = runScriptContext.__subWrapper6.getSubscription(this);
					messageId = PortBase.ListenForMessageId(subscriptions, segment, ((Context)(transactContext)), out envelope, _locations[5]);
					// A negative id means no message has arrived yet; progress stays at 3, so the
					// listen repeats on re-entry.
					if ((messageId < 0))
					{
						return StopConditions.Blocked;
					}
					if ((0 == messageId))
					{
						// Any earlier message in the field is unreferenced before the new one
						// replaces it and is referenced, which keeps the reference counts
						// balanced.
						if ((null != transactContext.__FinishMessageFromParent))
						{
							((Context)(transactContext)).UnrefMessage(((XMessage)(transactContext.__FinishMessageFromParent)));
						}
						transactContext.__FinishMessageFromParent = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromParent", transactContext);
						((Context)(transactContext)).RefMessage(((XMessage)(transactContext.__FinishMessageFromParent)));
						((PortBase)(ActionDirectBoundInPort)).ReceiveMessage(0, envelope, ((XLANGMessage)(transactContext.__FinishMessageFromParent)), null, ((Context)(_stateMgrs[4])), segment);
						if ((false == PostProgressInc(segment, context, 4)))
						{
							return StopConditions.Paused;
						}
						goto case 4;
					}
					else
					{
						if ((1 == messageId))
						{
							if ((null != transactContext.__SyncMessage))
							{
								((Context)(transactContext)).UnrefMessage(((XMessage)(transactContext.__SyncMessage)));
							}
							transactContext.__SyncMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", transactContext);
							((Context)(transactContext)).RefMessage(((XMessage)(transactContext.__SyncMessage)));
							((PortBase)(ActionDirectBoundInPort)).ReceiveMessage(1, envelope, ((XLANGMessage)(transactContext.__SyncMessage)), null, ((Context)(_stateMgrs[4])), segment);
							if ((false == PostProgressInc(segment, context, 13)))
							{
								return StopConditions.Paused;
							}
							goto case 13;
						}
					}
					break;
				case 4:
					if ((!PreProgressInc(segment, context, 5)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[47], __eventData[2], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 5;
				case 5:
					if ((!PreProgressInc(segment, context, 6)))
					{
						return StopConditions.Paused;
					}
					// Records the end of the receive on ActionDirectBoundInPort with the received
					// finish message attached.
					EventData finishEventData = new EventData(Operation.End | Operation.Receive);
					finishEventData.Messages.Add(((object)(transactContext.__FinishMessageFromParent)));
					finishEventData.PortName = "ActionDirectBoundInPort";
					Tracker.FireEvent(__eventLocations[48], finishEventData, ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 6;
				case 6:
					if ((!PreProgressInc(segment, context, 7)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[49], __eventData[1], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 7;
				case 7:
					// The new scope is stored in _stateMgrs[5] before it starts, because segment6
					// reads its context and scope1 from that slot.
					scope1 = new ____scope1_5(this);
					_stateMgrs[5] = scope1;
					if ((false == PostProgressInc(segment, context, 8)))
					{
						return StopConditions.Paused;
					}
					goto case 8;
				case 8:
					((Context)(transactContext)).StartContext(segment, scope1);
					if ((false == PostProgressInc(segment, context, 9)))
					{
						return StopConditions.Paused;
					}
					return StopConditions.Blocked;
				case 9:
					if ((!PreProgressInc(segment, context, 10)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[56], __eventData[3], ((Context)(_stateMgrs[4])).TrackDataStream);
					((Context)(scope1)).Finally();
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 10;
				case 10:
					if ((!PreProgressInc(segment, context, 11)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[57], __eventData[10], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 11;
				case 11:
					// The finish path ends here: the instance is terminated with the resolved
					// PARENT_FINISH_MESSAGE string and the segment is marked done without
					// notifying segment 4.
					RequestTerminate(transactContext, transactContext.__resourceManager.ResolveString("PARENT_FINISH_MESSAGE"));
					segment.SegmentDone();
					break;
				case 12:
					if ((false == PostProgressInc(segment, context, 16)))
					{
						return StopConditions.Paused;
					}
					goto case 16;
				case 13:
					if ((!PreProgressInc(segment, context, 14)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[58], __eventData[2], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 14;
				case 14:
					if ((!PreProgressInc(segment, context, 15)))
					{
						return StopConditions.Paused;
					}
					EventData syncEventData = new EventData(Operation.End | Operation.Receive);
					syncEventData.Messages.Add(((object)(transactContext.__SyncMessage)));
					syncEventData.PortName = "ActionDirectBoundInPort";
					Tracker.FireEvent(__eventLocations[59], syncEventData, ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 15;
				case 15:
					// The sync path joins the shared tail at case 16 and then case 22, skipping
					// the transaction2 steps (18 to 21).
					if ((false == PostProgressInc(segment, context, 16)))
					{
						return StopConditions.Paused;
					}
					goto case 16;
				case 16:
					if ((!PreProgressInc(segment, context, 17)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[60], __eventData[11], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 17;
				case 17:
					if ((false == PostProgressInc(segment, context, 22)))
					{
						return StopConditions.Paused;
					}
					goto case 22;
				case 18:
					if ((!PreProgressInc(segment, context, 19)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[61], __eventData[1], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 19;
				case 19:
					// Independent path only: transaction2 is stored in _stateMgrs[6] and then
					// started as a child, following the same pattern as scope1.
					transaction2 = new __Transaction_2_6(this);
					_stateMgrs[6] = transaction2;
					if ((false == PostProgressInc(segment, context, 20)))
					{
						return StopConditions.Paused;
					}
					goto case 20;
				case 20:
					((Context)(transactContext)).StartContext(segment, transaction2);
					if ((false == PostProgressInc(segment, context, 21)))
					{
						return StopConditions.Paused;
					}
					return StopConditions.Blocked;
				case 21:
					if ((!PreProgressInc(segment, context, 22)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[66], __eventData[3], ((Context)(_stateMgrs[4])).TrackDataStream);
					((Context)(transaction2)).Finally();
					// After transaction2 finishes, its SyncMessage reference is dropped and the
					// field is cleared so the message is not kept past the scope.
					if (((null != transaction2) 
								&& (null != transaction2.__SyncMessage)))
					{
						((Context)(transaction2)).UnrefMessage(((XMessage)(transaction2.__SyncMessage)));
						transaction2.__SyncMessage = null;
					}
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 22;
				case 22:
					if ((!PreProgressInc(segment, context, 23)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[67], __eventData[7], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 23;
				case 23:
					if ((!PreProgressInc(segment, context, 24)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[68], __eventData[1], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 24;
				case 24:
					// Action logic, scope12 and scope13 run one after another, each in the same
					// way: create it, store it in _stateMgrs (7, 21, 22), start it, return
					// Blocked, then call Finally on resume.
					actionSpecificLogic = new __TransactAllActionSpecificLogic_7(this);
					_stateMgrs[7] = actionSpecificLogic;
					if ((false == PostProgressInc(segment, context, 25)))
					{
						return StopConditions.Paused;
					}
					goto case 25;
				case 25:
					((Context)(transactContext)).StartContext(segment, actionSpecificLogic);
					if ((false == PostProgressInc(segment, context, 26)))
					{
						return StopConditions.Paused;
					}
					return StopConditions.Blocked;
				case 26:
					if ((!PreProgressInc(segment, context, 27)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[206], __eventData[3], ((Context)(_stateMgrs[4])).TrackDataStream);
					((Context)(actionSpecificLogic)).Finally();
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 27;
				case 27:
					if ((!PreProgressInc(segment, context, 28)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[207], __eventData[1], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 28;
				case 28:
					scope12 = new ____scope12_21(this);
					_stateMgrs[21] = scope12;
					if ((false == PostProgressInc(segment, context, 29)))
					{
						return StopConditions.Paused;
					}
					goto case 29;
				case 29:
					((Context)(transactContext)).StartContext(segment, scope12);
					if ((false == PostProgressInc(segment, context, 30)))
					{
						return StopConditions.Paused;
					}
					return StopConditions.Blocked;
				case 30:
					if ((!PreProgressInc(segment, context, 31)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[218], __eventData[3], ((Context)(_stateMgrs[4])).TrackDataStream);
					((Context)(scope12)).Finally();
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 31;
				case 31:
					if ((!PreProgressInc(segment, context, 32)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[219], __eventData[1], ((Context)(_stateMgrs[4])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 32;
				case 32:
					scope13 = new ____scope13_22(this);
					_stateMgrs[22] = scope13;
					if ((false == PostProgressInc(segment, context, 33)))
					{
						return StopConditions.Paused;
					}
					goto case 33;
				case 33:
					((Context)(transactContext)).StartContext(segment, scope13);
					if ((false == PostProgressInc(segment, context, 34)))
					{
						return StopConditions.Paused;
					}
					return StopConditions.Blocked;
				case 34:
					if ((!PreProgressInc(segment, context, 35)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[226], __eventData[3], ((Context)(_stateMgrs[4])).TrackDataStream);
					((Context)(scope13)).Finally();
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 35;
				case 35:
					// Notifies segment 4, which then moves on from case 3 toward commit.
					segment.SegmentDone();
					_segments[4].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
		}

		/// <summary>
		/// Runs in scope1 (_stateMgrs[5]). It builds a Hws_Finish message carrying this instance's
		/// ScheduleInstanceID and sends it on ActionDirectBoundOutPort. It then commits the scope
		/// and reports to segment 5.
		/// </summary>
		public StopConditions segment6(StopConditions stopOn)
		{
			Segment segment = _segments[6];
			Context context = ((Context)(_stateMgrs[5]));
			__RunScript_1 runScriptContext = ((__RunScript_1)(_stateMgrs[1]));
			____scope1_5 scope1 = ((____scope1_5)(_stateMgrs[5]));
			switch (segment.Progress)
			{
				case 0:
					// The serialization proxy and its XmlDocument are created in separate steps,
					// so a pause between them resumes at case 1 with the proxy already present.
					scope1.__finishMessageXml_1 = new XmlDocumentSerializationProxy();
					context.PrologueCompleted = true;
					if ((false == PostProgressInc(segment, context, 1)))
					{
						return StopConditions.Paused;
					}
					goto case 1;
				case 1:
					scope1.__finishMessageXml_1.UnderlyingXmlDocument = new XmlDocument();
					if ((false == PostProgressInc(segment, context, 2)))
					{
						return StopConditions.Paused;
					}
					goto case 2;
				case 2:
					if ((!PreProgressInc(segment, context, 3)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[52], __eventData[4], ((Context)(_stateMgrs[5])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 3;
				case 3:
					// The finish message is built from a fixed XML document; the proxy is cleared
					// once the part has loaded it, because the document is no longer needed.
					__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish finishMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_1", scope1);
					scope1.__finishMessageXml_1.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
					finishMessage.part.LoadFrom(((object)(scope1.__finishMessageXml_1.UnderlyingXmlDocument)));
					if ((null != scope1))
					{
						scope1.__finishMessageXml_1 = null;
					}
					// Copies ScheduleInstanceID from the activation message onto the outgoing
					// finish message.
					finishMessage.SetPropertyValue(typeof(ScheduleInstanceID), ((string)(runScriptContext.__ActivationMessage.GetPropertyValueThrows(typeof(ScheduleInstanceID)))));
					// Unreferences any previous outgoing message before storing and referencing
					// the new one; ConstructionCompleteEvent is called only after the reference is
					// taken.
					if ((null != scope1.__SelfFinishMessage_Out_1))
					{
						((Context)(scope1)).UnrefMessage(((XMessage)(scope1.__SelfFinishMessage_Out_1)));
					}
					scope1.__SelfFinishMessage_Out_1 = finishMessage;
					((Context)(scope1)).RefMessage(((XMessage)(scope1.__SelfFinishMessage_Out_1)));
					((XMessage)(scope1.__SelfFinishMessage_Out_1)).ConstructionCompleteEvent();
					if ((false == PostProgressInc(segment, context, 4)))
					{
						return StopConditions.Paused;
					}
					goto case 4;
				case 4:
					if ((!PreProgressInc(segment, context, 5)))
					{
						return StopConditions.Paused;
					}
					// Tracks the end of message construction with the new message attached.
					EventData constructEventData = new EventData(Operation.End | Operation.Construct);
					constructEventData.Messages.Add(((object)(scope1.__SelfFinishMessage_Out_1)));
					Tracker.FireEvent(__eventLocations[53], constructEventData, ((Context)(_stateMgrs[5])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 5;
				case 5:
					if ((!PreProgressInc(segment, context, 6)))
					{
						return StopConditions.Paused;
					}
					Tracker.FireEvent(__eventLocations[54], __eventData[6], ((Context)(_stateMgrs[5])).TrackDataStream);
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 6;
				case 6:
					// The scope must prepare for pending commit before sending; if it cannot, the
					// method returns Blocked and this step repeats on re-entry.
					if ((false == ((Context)(scope1)).PrepareToPendingCommit(segment)))
					{
						return StopConditions.Blocked;
					}
					if ((false == PostProgressInc(segment, context, 7)))
					{
						return StopConditions.Paused;
					}
					goto case 7;
				case 7:
					if ((!PreProgressInc(segment, context, 8)))
					{
						return StopConditions.Paused;
					}
					((PortBase)(ActionDirectBoundOutPort)).SendMessage(0, ((XLANGMessage)(scope1.__SelfFinishMessage_Out_1)), null, null, ((Context)(_stateMgrs[5])), segment, ActivityFlags.NextActivityPersists);
					if ((StopConditions.OutgoingRqst == (StopConditions.OutgoingRqst & stopOn)))
					{
						return StopConditions.OutgoingRqst;
					}
					goto case 8;
				case 8:
					if ((!PreProgressInc(segment, context, 9)))
					{
						return StopConditions.Paused;
					}
					EventData sendEventData = new EventData(Operation.End | Operation.Send);
					sendEventData.Messages.Add(((object)(scope1.__SelfFinishMessage_Out_1)));
					sendEventData.PortName = "ActionDirectBoundOutPort";
					Tracker.FireEvent(__eventLocations[55], sendEventData, ((Context)(_stateMgrs[5])).TrackDataStream);
					// Once the send has been tracked, the outgoing message is unreferenced and the
					// field is cleared.
					if (((null != scope1) 
								&& (null != scope1.__SelfFinishMessage_Out_1)))
					{
						((Context)(scope1)).UnrefMessage(((XMessage)(scope1.__SelfFinishMessage_Out_1)));
						scope1.__SelfFinishMessage_Out_1 = null;
					}
					if ((true == IsDebugged))
					{
						return StopConditions.InBreakpoint;
					}
					goto case 9;
				case 9:
					// Cleanup and commit follow the same Blocked and retry pattern as segment4.
					// After commit, segment 5 is notified and resumes at case 9.
					if ((false == ((Context)(scope1)).CleanupAndPrepareToCommit(segment)))
					{
						return StopConditions.Blocked;
					}
					if ((false == PostProgressInc(segment, context, 10)))
					{
						return StopConditions.Paused;
					}
					goto case 10;
				case 10:
					if ((!PreProgressInc(segment, context, 11)))
					{
						return StopConditions.Paused;
					}
					((Context)(scope1)).OnCommit();
					goto case 11;
				case 11:
					segment.SegmentDone();
					_segments[5].PredecessorDone(this);
					break;
			}
			return StopConditions.Completed;
		}
	}
}
