/*
 * Two resumable step machines of a long-running orchestration service advance one numbered step at
 * a time and keep their position in a Segment's Progress, so a call that returns Paused, Blocked,
 * OutgoingRqst or InBreakpoint can be resumed later from the stored step. segment21 builds an
 * Hws_Finish message from a fixed XML template, copies ScheduleInstanceID onto it from the
 * activation message and sends it on ActionDirectBoundOutPort. It then prepares, cleans up and
 * commits its scope and tells segment 5 it has finished. segment22 listens at once for that finish
 * message on ActionDirectBoundInPort and for interrupts on ActionInterruptPort; an interrupt whose
 * InterruptType is "Abort" throws the abort exception and any other type throws the rollback
 * exception. Both methods read shared state from _stateMgrs and _segments, and they report to
 * this.Tracker at most steps.
 */
using System;
using System.Xml;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    [System.SerializableAttribute()]
    [StaticSubscription(0, "ActionActivationPort", "ActivationOperation", -1, 0, true)]
    [BPELExportable(false)]
    [StaticConvoy(0, new System.Type[] { typeof(ActionInstanceInterruptCorrelation) })]
    [ServicePorts(
        new EXLangSParameter[] {
                EXLangSParameter.ePort | EXLangSParameter.eImplements,
                EXLangSParameter.ePort | EXLangSParameter.eUses,
                EXLangSParameter.ePort | EXLangSParameter.eImplements,
                EXLangSParameter.ePort | EXLangSParameter.eImplements},
        new System.Type[] {
                typeof(ActionActivationPortType),
                typeof(ActionDirectBoundPortType),
                typeof(ActionDirectBoundPortType),
                typeof(ActionInterruptPortType)},
        new string[] {
                "ActionActivationPort",
                "ActionDirectBoundOutPort",
                "ActionDirectBoundInPort",
                "ActionInterruptPort"},
        new System.Type[] {
                null,
                null,
                null,
                null}
    )]
    [ServiceCallTree(new System.Type[] { }, new System.Type[] { }, new System.Type[] { })]
    [Service(EXLangSAccess.eInternal, EXLangSServiceInfo.eLongRunning)]
    internal sealed partial class SMSAdapter : BTXService {
        
        

        // Tracking payloads shared by every instance, picked by index; the two methods pass
        // entries 2, 4, 5, 6, 7, 9, 11 and 16 to Tracker.FireEvent alongside an event location.
        public static EventData[] __eventData;
        
        // Marked NonSerialized, so it is not stored with the instance's persisted state; segment22
        // passes entry 7 to ListenForMessageId.
        [NonSerialized]
        private static CachedObject[] _locations;
        
        // segment 21
			public StopConditions segment21(StopConditions stopOn)
			{
				// The Segment holds Progress, the step a call starts from, and it is passed to
				// every PreProgressInc and PostProgressInc below.
				Segment __segment21 = _segments[21];
				// Entry 17 is cast both to Context and to the scope type, so the scope that holds
				// the finish message is also the context whose progress is recorded.
				Context __context22 = (Context)_stateMgrs[17];
				____scope5_17 __scope5 = (____scope5_17)_stateMgrs[17];
				__SMSAdapter_root_0 ___SMSAdapter_root_0 = (__SMSAdapter_root_0)_stateMgrs[0];
				__TransactForParallelStatement_4 __scope6 = (__TransactForParallelStatement_4)_stateMgrs[4];
				__SMSAdapter_1 ___SMSAdapter_1 = (__SMSAdapter_1)_stateMgrs[1];
				// A fresh run starts at step 0; after any early return, the next call picks up
				// from the Progress the segment then holds.
				int __step = __segment21.Progress;
				// Each case sets __step and continues, so one call runs as many steps as it can
				// until it reaches a return or a throw.
				while (true)
				{
					switch (__step)
					{
					case 0:
						// The XmlDocument is kept inside a serialization proxy, so the variable
						// can live in scope state between steps.
						__scope5.__finishMessageXml_2 = new XmlDocumentSerializationProxy();
						__context22.PrologueCompleted = true;
						// PostProgressInc is called after a step's work and PreProgressInc before
						// it; when either returns false the method returns Paused and does nothing
						// more in this call.
						if (!this.PostProgressInc(__segment21, __context22, 1))
						{
							return StopConditions.Paused;
						}
						__step = 1;
						continue;
					
					case 1:
						__scope5.__finishMessageXml_2.UnderlyingXmlDocument = new XmlDocument();
						if (!this.PostProgressInc(__segment21, __context22, 2))
						{
							return StopConditions.Paused;
						}
						__step = 2;
						continue;
					
					case 2:
						if (!this.PreProgressInc(__segment21, __context22, 3))
						{
							return StopConditions.Paused;
						}
						// The breakpoint return comes after PreProgressInc has already been given
						// step 3, which means the event for this step is not fired a second time
						// when execution goes on.
						this.Tracker.FireEvent(__eventLocations[188], __eventData[4], _stateMgrs[17].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 3;
						continue;
					
					case 3:
						// The new message belongs to scope5 and is only stored in the scope
						// variable after it has been fully built.
						__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __tmpMsg17 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_2", __scope5);
						// The template fills the ActionInstanceID element with the literal text
						// shown; nothing in this method replaces that text.
						__scope5.__finishMessageXml_2.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
						// Once the XML has been copied into the message part, the proxy variable
						// is cleared, so the XmlDocument is no longer held in scope state.
						__tmpMsg17.part.LoadFrom((object)__scope5.__finishMessageXml_2.UnderlyingXmlDocument);
						if (__scope5 != null)
						{
							__scope5.__finishMessageXml_2 = null;
						}
						// Copies ScheduleInstanceID from the activation message held in the
						// ___SMSAdapter_1 state onto the new message, so the finish message
						// carries the schedule instance of the activation that started this
						// service.
						__tmpMsg17.SetPropertyValue( typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID),
						                             (string)___SMSAdapter_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
						// Any earlier message in the variable loses its scope reference before it
						// is replaced, and RefMessage then takes one reference for the new
						// message, which keeps the scope's counts balanced.
						if(__scope5.__SelfFinishMessage_Out_2 != null)  
						{
						    __scope5.UnrefMessage(__scope5.__SelfFinishMessage_Out_2);
						}
						__scope5.__SelfFinishMessage_Out_2 = __tmpMsg17;
						__scope5.RefMessage(__scope5.__SelfFinishMessage_Out_2);
						// Marks construction complete only after the message is stored and
						// referenced, which matches the End|Construct tracking in step 4.
						__scope5.__SelfFinishMessage_Out_2.ConstructionCompleteEvent();
						if (!this.PostProgressInc(__segment21, __context22, 4))
						{
							return StopConditions.Paused;
						}
						__step = 4;
						continue;
					
					case 4:
						if (!this.PreProgressInc(__segment21, __context22, 5))
						{
							return StopConditions.Paused;
						}
						// Records the end of construction and includes the built message in the
						// tracking data.
						EventData __tmpSMSAdapter_79_279_e19 = new EventData(Operation.End | Operation.Construct);
						__tmpSMSAdapter_79_279_e19.Messages.Add(__scope5.__SelfFinishMessage_Out_2);
						this.Tracker.FireEvent(__eventLocations[189], __tmpSMSAdapter_79_279_e19, _stateMgrs[17].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 5;
						continue;
					
					case 5:
						if (!this.PreProgressInc(__segment21, __context22, 6))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[190], __eventData[6], _stateMgrs[17].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 6;
						continue;
					
					case 6:
						// Blocked returns before PostProgressInc, so Progress stays at 6 and the
						// next call tries PrepareToPendingCommit again.
						if (!__scope5.PrepareToPendingCommit(__segment21))
						{
							return StopConditions.Blocked;
						}
						if (!this.PostProgressInc(__segment21, __context22, 7))
						{
							return StopConditions.Paused;
						}
						__step = 7;
						continue;
					
					case 7:
						if (!this.PreProgressInc(__segment21, __context22, 8))
						{
							return StopConditions.Paused;
						}
						// Sends with ordered delivery and with no correlation sets passed. Step 8
						// has already been recorded by PreProgressInc, so returning OutgoingRqst
						// here lets the caller handle the send, and a later call resumes at step
						// 8.
						this.ActionDirectBoundOutPort.SendMessage(0, __scope5.__SelfFinishMessage_Out_2, (Correlation[])null, (Correlation[])null, __scope5, __segment21, ActivityFlags.IsOrderedDelivery);
						if ((stopOn & StopConditions.OutgoingRqst) != 0)
						{
							return StopConditions.OutgoingRqst;
						}
						__step = 8;
						continue;
					
					case 8:
						if (!this.PreProgressInc(__segment21, __context22, 9))
						{
							return StopConditions.Paused;
						}
						// Records the end of the send for this port; after that the message is
						// released and the variable cleared, so the scope keeps no reference to
						// the message once it is sent.
						EventData __tmpSMSAdapter_79_279_e21 = new EventData(Operation.End | Operation.Send);
						__tmpSMSAdapter_79_279_e21.Messages.Add(__scope5.__SelfFinishMessage_Out_2);
						__tmpSMSAdapter_79_279_e21.PortName = "ActionDirectBoundOutPort";
						this.Tracker.FireEvent(__eventLocations[191], __tmpSMSAdapter_79_279_e21, _stateMgrs[17].TrackDataStream);
						if(__scope5 != null && __scope5.__SelfFinishMessage_Out_2 != null)  
						{
						    __scope5.UnrefMessage(__scope5.__SelfFinishMessage_Out_2);
						    __scope5.__SelfFinishMessage_Out_2 = null;
						}
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 9;
						continue;
					
					case 9:
						// As in step 6, a Blocked return leaves Progress unchanged, so cleanup is
						// tried again on the next call.
						if (!__scope5.CleanupAndPrepareToCommit(__segment21))
						{
							return StopConditions.Blocked;
						}
						if (!this.PostProgressInc(__segment21, __context22, 10))
						{
							return StopConditions.Paused;
						}
						__step = 10;
						continue;
					
					case 10:
						if (!this.PreProgressInc(__segment21, __context22, 11))
						{
							return StopConditions.Paused;
						}
						// Commit happens only after the send and the cleanup step have both
						// succeeded.
						__scope5.OnCommit();
						__step = 11;
						continue;
					
					case 11:
						// Marks this segment finished, then tells segment 5 that one of its
						// predecessors is done; this is the only path in segment21 that does so.
						__segment21.SegmentDone();
						_segments[5].PredecessorDone(this);
						return StopConditions.Completed;
					
					// A Progress value beyond 11 returns Completed without doing any work.
					default:
						return StopConditions.Completed;
					}
				}
			}
        
        // segment 22
			public StopConditions segment22(StopConditions stopOn)
			{
				// envelope22 receives the matched message from ListenForMessageId, and index23
				// says which subscription matched it.
				Envelope envelope22 = null;
				int index23;
				bool __condition_ForkCondition_119;
				Segment __segment22 = _segments[22];
				// Entry 4 is both the context passed to the progress calls and the scope
				// (__scope6) that holds the received messages.
				Context __context23 = ((Context)(_stateMgrs[4]));
				__SMSAdapter_root_0 ___SMSAdapter_root_0 = (__SMSAdapter_root_0)_stateMgrs[0];
				__TransactForParallelStatement_4 __scope6 = (__TransactForParallelStatement_4)_stateMgrs[4];
				__SMSAdapter_1 ___SMSAdapter_1 = (__SMSAdapter_1)_stateMgrs[1];
				int __step = __segment22.Progress;
				while (true)
				{
					switch (__step)
					{
					case 0:
						if (!this.PreProgressInc(__segment22, __context23, 1))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[193], __eventData[9], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 1;
						continue;
					
					case 1:
						// Order matters: index 0 is the finish message on ActionDirectBoundInPort,
						// and indexes 1, 2 and 3 are interrupts received on ActionInterruptPort.
						Subscription[] __subscriptionsArray27 = new Subscription[] {
							___SMSAdapter_1.__subWrapper7.getSubscription(this),
							___SMSAdapter_1.__subWrapper8.getSubscription(this),
							___SMSAdapter_1.__subWrapper9.getSubscription(this),
							___SMSAdapter_1.__subWrapper10.getSubscription(this)};
						// Waits on all four subscriptions at once. A negative index returns
						// Blocked with Progress still at 1, so the next call listens again.
						index23 = PortBase.ListenForMessageId(__subscriptionsArray27, __segment22, __scope6, out envelope22, _locations[7]);
						if (index23 < 0)
						{
							return StopConditions.Blocked;
						}
						// Finish branch: the message is received into FinishMessageFromSelf,
						// tracked in steps 2–3, and step 4 then jumps straight to the join at 38.
						if (index23 == 0)
						{
							if(__scope6.__FinishMessageFromSelf != null)  
							{
							    __scope6.UnrefMessage(__scope6.__FinishMessageFromSelf);
							}
							__scope6.__FinishMessageFromSelf = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromSelf", __scope6);
							__scope6.RefMessage(__scope6.__FinishMessageFromSelf);
							ActionDirectBoundInPort.ReceiveMessage(0, envelope22, __scope6.__FinishMessageFromSelf, (Correlation[])null, ((Context)(_stateMgrs[4])), __segment22);
							if (!this.PostProgressInc(__segment22, __context23, 2))
							{
								return StopConditions.Paused;
							}
							__step = 2;
							continue;
						}
						// Interrupt branches 1, 2 and 3 receive into the same InterruptMessage
						// variable and differ only in their step ranges (5–15, 16–26, 27–37) and
						// in their tracking locations.
						if (index23 == 1)
						{
							if(__scope6.__InterruptMessage != null)  
							{
							    __scope6.UnrefMessage(__scope6.__InterruptMessage);
							}
							__scope6.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __scope6);
							__scope6.RefMessage(__scope6.__InterruptMessage);
							ActionInterruptPort.ReceiveMessage(0, envelope22, __scope6.__InterruptMessage, (Correlation[])null, 
							        ((Context)(_stateMgrs[4])), __segment22);
							if (!this.PostProgressInc(__segment22, __context23, 5))
							{
								return StopConditions.Paused;
							}
							__step = 5;
							continue;
						}
						if (index23 == 2)
						{
							if(__scope6.__InterruptMessage != null)  
							{
							    __scope6.UnrefMessage(__scope6.__InterruptMessage);
							}
							__scope6.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __scope6);
							__scope6.RefMessage(__scope6.__InterruptMessage);
							ActionInterruptPort.ReceiveMessage(0, envelope22, __scope6.__InterruptMessage, (Correlation[])null, 
							        ((Context)(_stateMgrs[4])), __segment22);
							if (!this.PostProgressInc(__segment22, __context23, 16))
							{
								return StopConditions.Paused;
							}
							__step = 16;
							continue;
						}
						if (index23 == 3)
						{
							if(__scope6.__InterruptMessage != null)  
							{
							    __scope6.UnrefMessage(__scope6.__InterruptMessage);
							}
							__scope6.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __scope6);
							__scope6.RefMessage(__scope6.__InterruptMessage);
							ActionInterruptPort.ReceiveMessage(0, envelope22, __scope6.__InterruptMessage, (Correlation[])null, 
							        ((Context)(_stateMgrs[4])), __segment22);
							if (!this.PostProgressInc(__segment22, __context23, 27))
							{
								return StopConditions.Paused;
							}
							__step = 27;
							continue;
						}
						// An index above 3 leaves the switch and reaches the Completed return at
						// the end, without marking the segment done or notifying segment 4.
						break;
					
					case 2:
						if (!this.PreProgressInc(__segment22, __context23, 3))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[194], __eventData[2], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 3;
						continue;
					
					case 3:
						if (!this.PreProgressInc(__segment22, __context23, 4))
						{
							return StopConditions.Paused;
						}
						EventData __tmpTransactForParallelStatement_119_169_i24_e25 = new EventData(Operation.End | Operation.Receive);
						__tmpTransactForParallelStatement_119_169_i24_e25.Messages.Add(__scope6.__FinishMessageFromSelf);
						__tmpTransactForParallelStatement_119_169_i24_e25.PortName = "ActionDirectBoundInPort";
						this.Tracker.FireEvent(__eventLocations[195], __tmpTransactForParallelStatement_119_169_i24_e25, _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 4;
						continue;
					
					case 4:
						// Skips every interrupt step and goes straight to the join at step 38.
						if (!this.PostProgressInc(__segment22, __context23, 38))
						{
							return StopConditions.Paused;
						}
						__step = 38;
						continue;
					
					case 5:
						if (!this.PreProgressInc(__segment22, __context23, 6))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[196], __eventData[2], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 6;
						continue;
					
					case 6:
						if (!this.PreProgressInc(__segment22, __context23, 7))
						{
							return StopConditions.Paused;
						}
						EventData __tmpTransactForParallelStatement_119_169_i25_e28 = new EventData(Operation.End | Operation.Receive);
						__tmpTransactForParallelStatement_119_169_i25_e28.Messages.Add(__scope6.__InterruptMessage);
						__tmpTransactForParallelStatement_119_169_i25_e28.PortName = "ActionInterruptPort";
						this.Tracker.FireEvent(__eventLocations[197], __tmpTransactForParallelStatement_119_169_i25_e28, _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 7;
						continue;
					
					case 7:
						if (!this.PreProgressInc(__segment22, __context23, 8))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[198], __eventData[5], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 8;
						continue;
					
					case 8:
						// The ordinal, case-sensitive comparison means only the exact text "Abort"
						// selects step 9 and the abort exception; for example "abort" or "Cancel"
						// goes to step 12 and the rollback exception.
						__condition_ForkCondition_119 = ((string)(__scope6.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType))) == "Abort");
						if (!__condition_ForkCondition_119)
						{
							if (!this.PostProgressInc(__segment22, __context23, 12))
							{
								return StopConditions.Paused;
							}
							__step = 12;
							continue;
						}
						if (!this.PostProgressInc(__segment22, __context23, 9))
						{
							return StopConditions.Paused;
						}
						__step = 9;
						continue;
					
					case 9:
						if (!this.PreProgressInc(__segment22, __context23, 10))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[199], __eventData[16], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 10;
						continue;
					
					case 10:
						// Throws the exception object kept in the ___SMSAdapter_1 state; Progress
						// is left at this step and the exception leaves the method, so the
						// runtime's handling takes over from here.
						throw ___SMSAdapter_1.__abortException;
					
					case 11:
						if (!this.PostProgressInc(__segment22, __context23, 14))
						{
							return StopConditions.Paused;
						}
						__step = 14;
						continue;
					
					case 12:
						if (!this.PreProgressInc(__segment22, __context23, 13))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[200], __eventData[16], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 13;
						continue;
					
					case 13:
						// Any InterruptType other than "Abort" ends the branch here by throwing
						// the rollback exception held in ___SMSAdapter_1.
						throw ___SMSAdapter_1.__rollbackException;
					
					case 14:
						if (!this.PreProgressInc(__segment22, __context23, 15))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[201], __eventData[7], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 15;
						continue;
					
					case 15:
						if (!this.PostProgressInc(__segment22, __context23, 38))
						{
							return StopConditions.Paused;
						}
						__step = 38;
						continue;
					
					case 16:
						if (!this.PreProgressInc(__segment22, __context23, 17))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[202], __eventData[2], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 17;
						continue;
					
					case 17:
						if (!this.PreProgressInc(__segment22, __context23, 18))
						{
							return StopConditions.Paused;
						}
						EventData __tmpTransactForParallelStatement_119_169_i26_e31 = new EventData(Operation.End | Operation.Receive);
						__tmpTransactForParallelStatement_119_169_i26_e31.Messages.Add(__scope6.__InterruptMessage);
						__tmpTransactForParallelStatement_119_169_i26_e31.PortName = "ActionInterruptPort";
						this.Tracker.FireEvent(__eventLocations[203], __tmpTransactForParallelStatement_119_169_i26_e31, _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 18;
						continue;
					
					case 18:
						if (!this.PreProgressInc(__segment22, __context23, 19))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[204], __eventData[5], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 19;
						continue;
					
					case 19:
						// Same fork as step 8, for an interrupt matched at index 2.
						__condition_ForkCondition_119 = ((string)(__scope6.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType))) == "Abort");
						if (!__condition_ForkCondition_119)
						{
							if (!this.PostProgressInc(__segment22, __context23, 23))
							{
								return StopConditions.Paused;
							}
							__step = 23;
							continue;
						}
						if (!this.PostProgressInc(__segment22, __context23, 20))
						{
							return StopConditions.Paused;
						}
						__step = 20;
						continue;
					
					case 20:
						if (!this.PreProgressInc(__segment22, __context23, 21))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[205], __eventData[16], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 21;
						continue;
					
					case 21:
						// Abort path for index 2, throwing the same shared exception as step 10.
						throw ___SMSAdapter_1.__abortException;
					
					case 22:
						if (!this.PostProgressInc(__segment22, __context23, 25))
						{
							return StopConditions.Paused;
						}
						__step = 25;
						continue;
					
					case 23:
						if (!this.PreProgressInc(__segment22, __context23, 24))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[206], __eventData[16], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 24;
						continue;
					
					case 24:
						// Rollback path for index 2.
						throw ___SMSAdapter_1.__rollbackException;
					
					case 25:
						if (!this.PreProgressInc(__segment22, __context23, 26))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[207], __eventData[7], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 26;
						continue;
					
					case 26:
						if (!this.PostProgressInc(__segment22, __context23, 38))
						{
							return StopConditions.Paused;
						}
						__step = 38;
						continue;
					
					case 27:
						if (!this.PreProgressInc(__segment22, __context23, 28))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[208], __eventData[2], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 28;
						continue;
					
					case 28:
						if (!this.PreProgressInc(__segment22, __context23, 29))
						{
							return StopConditions.Paused;
						}
						EventData __tmpTransactForParallelStatement_119_169_i27_e34 = new EventData(Operation.End | Operation.Receive);
						__tmpTransactForParallelStatement_119_169_i27_e34.Messages.Add(__scope6.__InterruptMessage);
						__tmpTransactForParallelStatement_119_169_i27_e34.PortName = "ActionInterruptPort";
						this.Tracker.FireEvent(__eventLocations[209], __tmpTransactForParallelStatement_119_169_i27_e34, _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 29;
						continue;
					
					case 29:
						if (!this.PreProgressInc(__segment22, __context23, 30))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[210], __eventData[5], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 30;
						continue;
					
					case 30:
						// Same fork as step 8, for an interrupt matched at index 3.
						__condition_ForkCondition_119 = ((string)(__scope6.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType))) == "Abort");
						if (!__condition_ForkCondition_119)
						{
							if (!this.PostProgressInc(__segment22, __context23, 34))
							{
								return StopConditions.Paused;
							}
							__step = 34;
							continue;
						}
						if (!this.PostProgressInc(__segment22, __context23, 31))
						{
							return StopConditions.Paused;
						}
						__step = 31;
						continue;
					
					case 31:
						if (!this.PreProgressInc(__segment22, __context23, 32))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[211], __eventData[16], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 32;
						continue;
					
					case 32:
						// Abort path for index 3.
						throw ___SMSAdapter_1.__abortException;
					
					case 33:
						if (!this.PostProgressInc(__segment22, __context23, 36))
						{
							return StopConditions.Paused;
						}
						__step = 36;
						continue;
					
					case 34:
						if (!this.PreProgressInc(__segment22, __context23, 35))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[212], __eventData[16], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 35;
						continue;
					
					case 35:
						// Rollback path for index 3.
						throw ___SMSAdapter_1.__rollbackException;
					
					case 36:
						if (!this.PreProgressInc(__segment22, __context23, 37))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[213], __eventData[7], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 37;
						continue;
					
					case 37:
						if (!this.PostProgressInc(__segment22, __context23, 38))
						{
							return StopConditions.Paused;
						}
						__step = 38;
						continue;
					
					// Join point: every branch that does not throw arrives here before the closing
					// tracking event.
					case 38:
						if (!this.PreProgressInc(__segment22, __context23, 39))
						{
							return StopConditions.Paused;
						}
						this.Tracker.FireEvent(__eventLocations[214], __eventData[11], _stateMgrs[4].TrackDataStream);
						if( base.IsDebugged ) { return StopConditions.InBreakpoint; }
						__step = 39;
						continue;
					
					case 39:
						// Marks the segment done and notifies segment 4; the break then leaves the
						// switch and reaches the Completed return below.
						__segment22.SegmentDone();
						_segments[4].PredecessorDone(this);
						break;
					}
					// Reached only when the switch is left by a break, either after step 39 or
					// when the listen index is above 3; every other path continues, returns inside
					// a case or throws.
					return StopConditions.Completed;
				}
			}
    }
}
