/*
 * Drives two resumable steps of an orchestration as switch-based state machines. segment5 runs in
 * the context held in _stateMgrs[4]. When the activation message marks the instance as dependent
 * on a parent, it listens for either a finish message from that parent or a sync message. segment6
 * runs inside the scope that segment5 starts, builds a finish message and sends it out. Each
 * method re-enters its switch at the case stored in its segment's Progress, reloads its context
 * objects from _stateMgrs slots on every call, and returns a StopConditions value that says
 * whether it paused, blocked, stopped at a breakpoint, sent a request or completed. Child contexts
 * are created into fixed _stateMgrs slots and started with StartContext; the parent then returns
 * Blocked and, when called again, runs Finally on the child.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {



        /// <summary>
        /// Completed is returned when the segment finishes or control leaves the switch; every
        /// other return leaves Progress pointing at the case where the next call resumes.
        /// PreProgressInc moves Progress to the next case before a step's work, so an early return
        /// from that step does not repeat it. For example, in case 0 Progress becomes 1 before the
        /// tracking event fires, so after an InBreakpoint return the next call starts at case 1 and
        /// the event is not fired twice.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment5 (Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Actual code
            bool __condition_result = true;
            // Filled by ListenForMessageId with whichever of the two subscribed messages arrived,
            // then handed to ReceiveMessage to fill the typed message.
            Microsoft.XLANGs.Core.Envelope __receive_envelope = null;
            // Holds whether the activation message's IsDependentOnParent value equals
            // __condition_result (true); this chooses between listening at case 2 and jumping to
            // case 18.
            bool __if_stmt_0;

            // The context for this segment is slot 4, the same object as __currentTransaction_2,
            // so progress, tracking streams and started child contexts all hang off that one
            // context.
            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[5];
            Microsoft.XLANGs.Core.Context __currentContext = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4]));
            // These typed locals are reloaded from _stateMgrs on every call, so an object created
            // at case 19, 24, 28 or 32 is only seen by a later resumed call because it is also
            // written back into its slot.
            SendCompletionAlert.__TransactAllActionSpecificLogic_7 __currentTransaction = ((SendCompletionAlert.__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            SendCompletionAlert.__Transaction_2_6 __currentTransaction_1 = ((SendCompletionAlert.__Transaction_2_6)(_stateMgrs[6]));
            SendCompletionAlert.____scope1_5 __g____scope11 = ((SendCompletionAlert.____scope1_5)(_stateMgrs[5]));
            SendCompletionAlert.__TransactForParallelStatement_4 __currentTransaction_2 = ((SendCompletionAlert.__TransactForParallelStatement_4)(_stateMgrs[4]));
            SendCompletionAlert.__SendCompletionAlert_1 __currentTransaction_3 = ((SendCompletionAlert.__SendCompletionAlert_1)(_stateMgrs[1]));
            SendCompletionAlert.__SendCompletionAlert_root_0 __currentTransaction_4 = ((SendCompletionAlert.__SendCompletionAlert_root_0)(_stateMgrs[0]));
            SendCompletionAlert.____scope11_18 __g____scope11_1 = ((SendCompletionAlert.____scope11_18)(_stateMgrs[18]));
            SendCompletionAlert.__Transaction_4_17 __currentTransaction_5 = ((SendCompletionAlert.__Transaction_4_17)(_stateMgrs[17]));
            // Cases chain forward with goto, so one call can run many steps and stops only at a
            // Paused, Blocked, InBreakpoint or final return.
            switch (__currentSegment.Progress)
            {
                case 0:
                    // A false result from PreProgressInc or PostProgressInc makes every case
                    // return Paused; with Pre the step's work has not run yet, with Post it
                    // already has.
                    if (!PreProgressInc(__currentSegment, __currentContext, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[46], __eventData[5], _stateMgrs[4].TrackDataStream);
                    // Returning InBreakpoint while debugged lets the debugger stop between steps;
                    // Progress already points at case 1, so resuming continues there.
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 1;
                case 1:
                    // The value is unboxed straight to bool, so the cast throws if the property
                    // value is not a bool; true leads to the listen at case 2, false to case 18
                    // with no listen.
                    __if_stmt_0 = (((bool)(__currentTransaction_3.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent)))) == __condition_result);
                    if (!__if_stmt_0)
                    {
                        // Not dependent on a parent: Progress jumps to 18, which runs the
                        // Transaction_2_6 context before the common tail at case 22.
                        if (PostProgressInc(__currentSegment, __currentContext, 18))
                            goto case 18;
                        else
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (PostProgressInc(__currentSegment, __currentContext, 2))
                        goto case 2;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                // Dependent path: a tracking step, then the two-way listen at case 3.
                case 2:
                    if (!PreProgressInc(__currentSegment, __currentContext, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[47], __eventData[9], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // Position matters: the index returned by ListenForMessageId is matched
                    // against these array positions, with 0 received as a Hws_Finish message and 1
                    // as a Hws_Synchronize message.
                    Microsoft.XLANGs.Core.Subscription[] subscriptions = new Microsoft.XLANGs.Core.Subscription [2];
                    subscriptions[0] = __currentTransaction_3. __subWrapper5.getSubscription(this);
                    subscriptions[1] = __currentTransaction_3. __subWrapper6.getSubscription(this);
                    int __selectedMessage_local;
                    // A negative index means nothing has arrived yet; the method returns Blocked
                    // with Progress still at 3 (set in case 2), so the next call listens again.
                    __selectedMessage_local = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(subscriptions, __currentSegment, __currentTransaction_2, out __receive_envelope, _locations[5]);
                    if (__selectedMessage_local < 0)
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (__selectedMessage_local == 0)
                    {
                        // Any earlier FinishMessageFromParent is unreferenced before the field is
                        // replaced, keeping the context's references balanced; the new message is
                        // referenced before ReceiveMessage fills it from the envelope.
                        if (__currentTransaction_2.__FinishMessageFromParent != null)
                        {
                            __currentTransaction_2.UnrefMessage(__currentTransaction_2.__FinishMessageFromParent);
                        }
                        __currentTransaction_2.__FinishMessageFromParent = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromParent", __currentTransaction_2);
                        __currentTransaction_2.RefMessage(__currentTransaction_2.__FinishMessageFromParent);
                        // Operation index 0 on ActionDirectBoundInPort matches subscription
                        // position 0, and the message is received under context slot 4.
                        ActionDirectBoundInPort.ReceiveMessage(0, __receive_envelope, __currentTransaction_2.__FinishMessageFromParent, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), __currentSegment);
                        // Finish path: cases 4 to 11 track the receive, run scope ____scope1_5
                        // (whose body is segment6) and then request termination.
                        if (PostProgressInc(__currentSegment, __currentContext, 4))
                            goto case 4;
                        else
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (__selectedMessage_local == 1)
                    {
                        // Same replace-and-reference pattern as the finish branch, here for the
                        // sync message with operation index 1.
                        if (__currentTransaction_2.__SyncMessage != null)
                        {
                            __currentTransaction_2.UnrefMessage(__currentTransaction_2.__SyncMessage);
                        }
                        __currentTransaction_2.__SyncMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", __currentTransaction_2);
                        __currentTransaction_2.RefMessage(__currentTransaction_2.__SyncMessage);
                        ActionDirectBoundInPort.ReceiveMessage(1, __receive_envelope, __currentTransaction_2.__SyncMessage, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), __currentSegment);
                        // Sync path: it skips the scope and the terminate step, tracks the receive
                        // in cases 13 to 16 and joins the common tail at case 22.
                        if (PostProgressInc(__currentSegment, __currentContext, 13))
                            goto case 13;
                        else
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Reached only if the selected index is neither 0 nor 1; control leaves the
                    // switch and the method returns Completed without calling SegmentDone.
                    break;
                case 4:
                    if (!PreProgressInc(__currentSegment, __currentContext, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[48], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    if (!PreProgressInc(__currentSegment, __currentContext, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Tracks the end of the receive, naming the received finish message and the
                    // port it came through.
                    Microsoft.XLANGs.RuntimeTypes.EventData __event_out = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __event_out.Messages.Add(__currentTransaction_2.__FinishMessageFromParent);
                    __event_out.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[49], __event_out, _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    if (!PreProgressInc(__currentSegment, __currentContext, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[50], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 7;
                case 7:
                    // The scope is stored in _stateMgrs[5] because segment6 reads its context from
                    // that slot, and later calls of this method reload it from there.
                    __g____scope11 = new SendCompletionAlert.____scope1_5(this);
                    _stateMgrs[5] = __g____scope11;
                    if (PostProgressInc(__currentSegment, __currentContext, 8))
                        goto case 8;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    // After StartContext, Progress moves to 9 and the method returns Blocked, so
                    // the next call resumes at case 9 instead of starting the scope again.
                    __currentTransaction_2.StartContext(__currentSegment, ((Microsoft.XLANGs.Core.Context)(__g____scope11)));
                    if (!PostProgressInc(__currentSegment, __currentContext, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 9:
                    if (!PreProgressInc(__currentSegment, __currentContext, 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[57], __eventData[3], _stateMgrs[4].TrackDataStream);
                    // Finally runs on the scope only on the call after the Blocked return, once
                    // Progress has reached case 9.
                    __g____scope11.Finally();
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 10;
                case 10:
                    if (!PreProgressInc(__currentSegment, __currentContext, 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[58], __eventData[10], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 11;
                case 11:
                    // Requests termination of the instance with the resolved PARENT_FINISH_MESSAGE
                    // string, then marks the segment done; unlike case 35, this path does not call
                    // _segments[4].PredecessorDone.
                    RequestTerminate(__currentTransaction_2, __currentTransaction_2.__resourceManager.ResolveString("PARENT_FINISH_MESSAGE"));
                    __currentSegment.SegmentDone();
                    break;
                case 12:
                    if (PostProgressInc(__currentSegment, __currentContext, 16))
                        goto case 16;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                    if (!PreProgressInc(__currentSegment, __currentContext, 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[59], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 14;
                case 14:
                    if (!PreProgressInc(__currentSegment, __currentContext, 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Same end-of-receive tracking as case 5, here for the sync message.
                    Microsoft.XLANGs.RuntimeTypes.EventData __event_out_1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __event_out_1.Messages.Add(__currentTransaction_2.__SyncMessage);
                    __event_out_1.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[60], __event_out_1, _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 15;
                case 15:
                    if (PostProgressInc(__currentSegment, __currentContext, 16))
                        goto case 16;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    if (!PreProgressInc(__currentSegment, __currentContext, 17))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[61], __eventData[11], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 17;
                case 17:
                    // Progress goes straight to 22, so cases 18 to 21 of the non-dependent path
                    // are skipped.
                    if (PostProgressInc(__currentSegment, __currentContext, 22))
                        goto case 22;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 18:
                    if (!PreProgressInc(__currentSegment, __currentContext, 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[62], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 19;
                case 19:
                    // Non-dependent path: Transaction_2_6 is stored in slot 6 and started like the
                    // scope in cases 7 to 9, with the Blocked return at case 20 and Finally at
                    // case 21.
                    __currentTransaction_1 = new SendCompletionAlert.__Transaction_2_6(this);
                    _stateMgrs[6] = __currentTransaction_1;
                    if (PostProgressInc(__currentSegment, __currentContext, 20))
                        goto case 20;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                    __currentTransaction_2.StartContext(__currentSegment, ((Microsoft.XLANGs.Core.Context)(__currentTransaction_1)));
                    if (!PostProgressInc(__currentSegment, __currentContext, 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 21:
                    if (!PreProgressInc(__currentSegment, __currentContext, 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[67], __eventData[3], _stateMgrs[4].TrackDataStream);
                    // After Finally, the context's SyncMessage is unreferenced and cleared so the
                    // finished context no longer holds it; the null checks cover either being
                    // absent.
                    __currentTransaction_1.Finally();
                    if (__currentTransaction_1 != null && __currentTransaction_1.__SyncMessage != null)
                    {
                        __currentTransaction_1.UnrefMessage(__currentTransaction_1.__SyncMessage);
                        __currentTransaction_1.__SyncMessage = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 22;
                // Common tail for both paths: three child contexts run one after another in slots
                // 7, 17 and 18, each created, started, awaited through a Blocked return, then
                // finalized.
                case 22:
                    if (!PreProgressInc(__currentSegment, __currentContext, 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[68], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 23;
                case 23:
                    if (!PreProgressInc(__currentSegment, __currentContext, 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[69], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 24;
                case 24:
                    // The first child of the tail goes into slot 7, where the locals at the top of
                    // the method reload it on resumed calls.
                    __currentTransaction = new SendCompletionAlert.__TransactAllActionSpecificLogic_7(this);
                    _stateMgrs[7] = __currentTransaction;
                    if (PostProgressInc(__currentSegment, __currentContext, 25))
                        goto case 25;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 25:
                    // After starting it, Progress is set to 26 before the Blocked return, so the
                    // resumed call runs Finally at case 26.
                    __currentTransaction_2.StartContext(__currentSegment, ((Microsoft.XLANGs.Core.Context)(__currentTransaction)));
                    if (!PostProgressInc(__currentSegment, __currentContext, 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 26:
                    if (!PreProgressInc(__currentSegment, __currentContext, 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[177], __eventData[3], _stateMgrs[4].TrackDataStream);
                    __currentTransaction.Finally();
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 27;
                case 27:
                    if (!PreProgressInc(__currentSegment, __currentContext, 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[178], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 28;
                case 28:
                    // The second child goes into slot 17 and follows the same create, start,
                    // Blocked, Finally order as slot 7.
                    __currentTransaction_5 = new SendCompletionAlert.__Transaction_4_17(this);
                    _stateMgrs[17] = __currentTransaction_5;
                    if (PostProgressInc(__currentSegment, __currentContext, 29))
                        goto case 29;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 29:
                    __currentTransaction_2.StartContext(__currentSegment, ((Microsoft.XLANGs.Core.Context)(__currentTransaction_5)));
                    if (!PostProgressInc(__currentSegment, __currentContext, 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 30:
                    if (!PreProgressInc(__currentSegment, __currentContext, 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[194], __eventData[3], _stateMgrs[4].TrackDataStream);
                    __currentTransaction_5.Finally();
                    // After Finally, __bbUtils is cleared and the SyncMessage is released, as case
                    // 21 does for Transaction_2_6.
                    if (__currentTransaction_5!= null)
                        __currentTransaction_5.__bbUtils = null;
                    if (__currentTransaction_5 != null && __currentTransaction_5.__SyncMessage != null)
                    {
                        __currentTransaction_5.UnrefMessage(__currentTransaction_5.__SyncMessage);
                        __currentTransaction_5.__SyncMessage = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 31;
                case 31:
                    if (!PreProgressInc(__currentSegment, __currentContext, 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[195], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 32;
                case 32:
                    // The last child goes into slot 18; its Finally runs at case 34 on the call
                    // after the Blocked return at case 33.
                    __g____scope11_1 = new SendCompletionAlert.____scope11_18(this);
                    _stateMgrs[18] = __g____scope11_1;
                    if (PostProgressInc(__currentSegment, __currentContext, 33))
                        goto case 33;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 33:
                    __currentTransaction_2.StartContext(__currentSegment, ((Microsoft.XLANGs.Core.Context)(__g____scope11_1)));
                    if (!PostProgressInc(__currentSegment, __currentContext, 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 34:
                    if (!PreProgressInc(__currentSegment, __currentContext, 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[207], __eventData[3], _stateMgrs[4].TrackDataStream);
                    __g____scope11_1.Finally();
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 35;
                case 35:
                    // Marks the segment done and notifies _segments[4]; only the sync and
                    // non-dependent paths reach this point.
                    __currentSegment.SegmentDone();
                    _segments[4].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Runs the body of the ____scope1_5 scope started at segment5 case 8: it builds a finish
        /// message, sends it on ActionDirectBoundOutPort, commits the scope and signals
        /// _segments[5]. Its context is _stateMgrs[5], so Progress and tracking belong to that
        /// scope rather than to slot 4.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment6 (Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Actual code

            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[6];
            Microsoft.XLANGs.Core.Context __currentContext = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[5]));
            SendCompletionAlert.____scope1_5 __g____scope11 = ((SendCompletionAlert.____scope1_5)(_stateMgrs[5]));
            SendCompletionAlert.__TransactForParallelStatement_4 __currentTransaction = ((SendCompletionAlert.__TransactForParallelStatement_4)(_stateMgrs[4]));
            SendCompletionAlert.__SendCompletionAlert_1 __currentTransaction_1 = ((SendCompletionAlert.__SendCompletionAlert_1)(_stateMgrs[1]));
            SendCompletionAlert.__SendCompletionAlert_root_0 __currentTransaction_2 = ((SendCompletionAlert.__SendCompletionAlert_root_0)(_stateMgrs[0]));
            switch (__currentSegment.Progress)
            {
                case 0:
                    // Creates the serialization proxy that wraps the XmlDocument used to build the
                    // message; PrologueCompleted is set once this scope variable is in place.
                    __g____scope11.__finishMessageXml_1 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    __currentContext.PrologueCompleted = true;
                    if (PostProgressInc(__currentSegment, __currentContext, 1))
                        goto case 1;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    // The proxy gets a fresh empty document; case 3 loads the message XML into it.
                    __g____scope11.__finishMessageXml_1.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (PostProgressInc(__currentSegment, __currentContext, 2))
                        goto case 2;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!PreProgressInc(__currentSegment, __currentContext, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[53], __eventData[4], _stateMgrs[5].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __msgConstructed_0 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_1", __g____scope11);
                    // Loads a fixed Hws_Finish XML template whose ActionInstanceID element holds
                    // the literal text ActionInstanceID_0, and the next statement loads that
                    // document into the message part.
                    __g____scope11.__finishMessageXml_1.UnderlyingXmlDocument.LoadXml(@"<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__msgConstructed_0.part)).LoadFrom(__g____scope11.__finishMessageXml_1.UnderlyingXmlDocument);
                    // The proxy is cleared once its document is in the part; the next statement
                    // copies ScheduleInstanceID from the activation message, and its string cast
                    // throws if that value is not a string.
                    __g____scope11.__finishMessageXml_1= null;
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__msgConstructed_0)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__currentTransaction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Any earlier SelfFinishMessage_Out_1 is unreferenced before replacement, the
                    // new one is referenced, and ConstructionCompleteEvent marks construction
                    // finished.
                    if (__g____scope11.__SelfFinishMessage_Out_1 != null)
                    {
                        __g____scope11.UnrefMessage(__g____scope11.__SelfFinishMessage_Out_1);
                    }
                    __g____scope11.__SelfFinishMessage_Out_1 = __msgConstructed_0;
                    __g____scope11.RefMessage(__g____scope11.__SelfFinishMessage_Out_1);
                    ((Microsoft.XLANGs.Core.XMessage)(__g____scope11.__SelfFinishMessage_Out_1)).ConstructionCompleteEvent();
                    if (PostProgressInc(__currentSegment, __currentContext, 4))
                        goto case 4;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!PreProgressInc(__currentSegment, __currentContext, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Tracks the end of the construct step together with the built message.
                    Microsoft.XLANGs.RuntimeTypes.EventData __event_out = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __event_out.Messages.Add(__g____scope11.__SelfFinishMessage_Out_1);
                    Tracker.FireEvent(__eventLocations[54], __event_out, _stateMgrs[5].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    if (!PreProgressInc(__currentSegment, __currentContext, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[55], __eventData[6], _stateMgrs[5].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    // PrepareToPendingCommit must succeed before the send; if it returns false,
                    // the method returns Blocked with Progress at 6, so the check runs again on
                    // the next call.
                    if (!__g____scope11.PrepareToPendingCommit(__currentSegment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (PostProgressInc(__currentSegment, __currentContext, 7))
                        goto case 7;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    if (!PreProgressInc(__currentSegment, __currentContext, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Sends on operation 0 of ActionDirectBoundOutPort under the scope context,
                    // flagged NextActivityPersists.
                    ActionDirectBoundOutPort.SendMessage(0, __g____scope11.__SelfFinishMessage_Out_1, null, null, ((Microsoft.XLANGs.Core.Context)(__g____scope11)), __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // When the caller's stopOn includes OutgoingRqst, the method returns after the
                    // send; Progress was already set to 8 by PreProgressInc, so the next call goes
                    // to case 8 and does not send again.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0)
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    goto case 8;
                case 8:
                    if (!PreProgressInc(__currentSegment, __currentContext, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Microsoft.XLANGs.RuntimeTypes.EventData __event_out_1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __event_out_1.Messages.Add(__g____scope11.__SelfFinishMessage_Out_1);
                    __event_out_1.PortName = "ActionDirectBoundOutPort";
                    Tracker.FireEvent(__eventLocations[56], __event_out_1, _stateMgrs[5].TrackDataStream);
                    // After the send is tracked, the message is unreferenced and cleared, since no
                    // later step of this segment reads it.
                    if (__g____scope11 != null && __g____scope11.__SelfFinishMessage_Out_1 != null)
                    {
                        __g____scope11.UnrefMessage(__g____scope11.__SelfFinishMessage_Out_1);
                        __g____scope11.__SelfFinishMessage_Out_1 = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // CleanupAndPrepareToCommit gates the commit as case 6 gates the send: a false
                    // result returns Blocked with Progress at 9.
                    if (!__g____scope11.CleanupAndPrepareToCommit(__currentSegment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (PostProgressInc(__currentSegment, __currentContext, 10))
                        goto case 10;
                    else
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    if (!PreProgressInc(__currentSegment, __currentContext, 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // OnCommit runs after Progress moves to 11, with no debugger check, and
                    // control passes straight to case 11.
                    __g____scope11.OnCommit();
                    goto case 11;
                case 11:
                    // Marks this segment done and notifies _segments[5], whose method returned
                    // Blocked at case 8 after starting this scope and resumes at case 9.
                    __currentSegment.SegmentDone();
                    _segments[5].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
