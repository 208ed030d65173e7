/*
 * Runs the main body of ValidateAction as a resumable state machine. The saved Progress of segment
 * 1 picks the switch case to resume at, and each case records the next case before it continues or
 * returns a stop condition to the engine. It first runs two child contexts, the correlation
 * transaction and scope0. It then picks one of four branches by whether the activation message's
 * ParentInstanceID and ActivityModelInstanceID are the all-zero GUID, gives a fresh GUID to each
 * zero ID in a copy of ResponseMessage_1, sends it and receives the reply. It then removes the
 * receive subscriptions, runs the parallel-statement context, waits up to five seconds for a
 * parent finish message and commits. State is shared through the _stateMgrs contexts, mainly
 * __ValidateAction_1.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    internal sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Returns the condition the engine should act on. Completed comes after the final commit.
        /// Blocked comes while a child context runs or a message, a pending commit or the timeout
        /// is awaited. Paused comes when a progress call returns false. OutgoingRqst comes after a
        /// send when stopOn asks for it. InBreakpoint comes after a tracked step while IsDebugged
        /// is true. stopOn is read only by the OutgoingRqst test after each of the four sends.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // GetMessageId or ListenForMessageId fills this and the ReceiveMessage in the same
            // case uses it. It never has to last past a return from this method.
            Microsoft.XLANGs.Core.Envelope __envelope__ = null;
            // One flag is shared by the three branch tests in cases 11, 13 and 38. Each test
            // assigns it right before reading it, so no value carries between them.
            System.Boolean __switchValue0;
            // Locals do not survive a return, so every call rebuilds its view of state from the
            // fixed slots. __context and __ValidateAction_1 are the same object, _stateMgrs[1],
            // typed once as the base Context for the progress calls and once as the service
            // context.
            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[1];
            Microsoft.XLANGs.Core.Context __context = (Microsoft.XLANGs.Core.Context)_stateMgrs[1];
            // The root context in slot 0 is used only as the owner passed to the six subscription
            // wrappers created in case 11.
            __ValidateAction_root_0 __ValidateAction_root_0 = ((__ValidateAction_root_0)(_stateMgrs[0]));
            __ValidateAction_1 __ValidateAction_1 = ((__ValidateAction_1)(_stateMgrs[1]));
            // Slots 3 and 4 are read up front because cases 9 and 62 may run in a later call than
            // the cases that stored them (7 and 60). Without this reload, the Finally calls after
            // a Blocked return would have no object to call.
            ____scope0_3 ____scope0_3 = ((____scope0_3)(_stateMgrs[3]));
            __TransactForParallelStatement_4 __TransactForParallelStatement_4 = ((__TransactForParallelStatement_4)(_stateMgrs[4]));
            __TransactionForCreatingActionInstanceIdCorrelation_2 __TransactionForCreatingActionInstanceIdCorrelation_2;
            // Slot 2 is reloaded for the same reason: case 5's epilogue runs on the call after
            // case 4 returned Blocked.
            __TransactionForCreatingActionInstanceIdCorrelation_2 = ((__TransactionForCreatingActionInstanceIdCorrelation_2)(_stateMgrs[2]));
            // The __tmp locals build a message or event data and hand it on within one case, so
            // nothing in them has to outlive a pause.
            __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __tmp1_receive_ResponseMessage_3;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp2_EventData;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp3_EventData;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp4_EventData;
            __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __tmp5_receive_ResponseMessage_2;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp6_EventData;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp7_EventData;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp8_EventData;
            __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __tmp9_receive_ResponseMessage_4;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp10_EventData;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp11_EventData;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp12_EventData;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp13_EventData;
            // Position in the subscription array passed to ListenForMessageId in case 65. 0 is the
            // timeout, 1 is the parent finish subscription, and a negative value means nothing has
            // arrived yet.
            System.Int32 __tmp13_subIdx;
            Microsoft.XLANGs.RuntimeTypes.EventData __tmp14_EventData;
            // Progress is the resume point. Every PreProgressInc and PostProgressInc call names
            // the case to resume at, and a false result makes the method return Paused. Cases that
            // use PreProgressInc advance Progress before their work, and cases that use
            // PostProgressInc advance it after.
            switch (__currentSegment.Progress)
            {
                case 0:
                {
                    // Case 0 runs only on first entry, because Progress moves to 1 right after. It
                    // nulls the service context's variables and sets PrologueCompleted once they
                    // are cleared.
                    __ValidateAction_1.__abortException = null;
                    __ValidateAction_1.__rollbackException = null;
                    __ValidateAction_1.__resourceManager = null;
                    __ValidateAction_1.__ActivationMessageAsString = null;
                    __ValidateAction_1.__svcid = null;
                    __ValidateAction_1.__Initiator = null;
                    __ValidateAction_1.__flowid = null;
                    __ValidateAction_1.__actionInstanceID = null;
                    __ValidateAction_1.__ctx = null;
                    __context.PrologueCompleted = true;
                    // On success Progress becomes 1 and the goto falls straight into the next
                    // case. Cases chain this way so one call runs as many steps as it can before
                    // it hits a stop condition.
                    if (!PostProgressInc(__currentSegment, __context, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                }
                case 1:
                {
                    if (!PreProgressInc(__currentSegment, __context, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Reports a tracked point from the __eventLocations and __eventData tables to
                    // the tracker. Under a debugger the method stops with InBreakpoint after the
                    // event, and because Progress already names case 2, continuing resumes there.
                    Tracker.FireEvent(__eventLocations[0], __eventData[0], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                }
                case 2:
                {
                    if (!PreProgressInc(__currentSegment, __context, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[1], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                }
                case 3:
                {
                    // The correlation transaction context is created and stored in slot 2 in its
                    // own case before it is started, so a pause between creation and start resumes
                    // at case 4 with the context already in the slot.
                    __TransactionForCreatingActionInstanceIdCorrelation_2 = new __TransactionForCreatingActionInstanceIdCorrelation_2(this);
                    _stateMgrs[2] = __TransactionForCreatingActionInstanceIdCorrelation_2;
                    if (!PostProgressInc(__currentSegment, __context, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 4;
                }
                case 4:
                    // StartContext hands control to the child context. Progress is set to 5 and
                    // the method returns Blocked, so the next call continues at case 5, which
                    // closes the activation port and runs the child's epilogue.
                    __ValidateAction_1.StartContext(__currentSegment, __TransactionForCreatingActionInstanceIdCorrelation_2);
                    if (!PostProgressInc(__currentSegment, __context, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 5:
                {
                    if (!PreProgressInc(__currentSegment, __context, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // The activation port is closed and its field set to null once the transaction
                    // context has run, so no later step can use ActionActivationPort.
                    ActionActivationPort.Close(__ValidateAction_1, __currentSegment);
                    ActionActivationPort = null;
                    Tracker.FireEvent(__eventLocations[6], __eventData[3], _stateMgrs[1].TrackDataStream);
                    // Epilogue
                    __TransactionForCreatingActionInstanceIdCorrelation_2.Finally();
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__ctx = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__actionInstanceID = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__flowid = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__Initiator = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__svcid = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__ActivationMessageAsString = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__resourceManager = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__rollbackException = null;
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null) __TransactionForCreatingActionInstanceIdCorrelation_2.__abortException = null;
                    // The transaction context's reference on its ActivationMessage is dropped with
                    // UnrefMessage before the field is nulled, which keeps the message reference
                    // counts balanced.
                    if (__TransactionForCreatingActionInstanceIdCorrelation_2 != null && __TransactionForCreatingActionInstanceIdCorrelation_2.__ActivationMessage != null)
                    {
                        __TransactionForCreatingActionInstanceIdCorrelation_2.UnrefMessage(__TransactionForCreatingActionInstanceIdCorrelation_2.__ActivationMessage);
                        __TransactionForCreatingActionInstanceIdCorrelation_2.__ActivationMessage = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                }
                case 6:
                {
                    if (!PreProgressInc(__currentSegment, __context, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Cases 2 and 6 pass the same __eventData[1] with different locations, so only
                    // the location tells the tracker which point was reached.
                    Tracker.FireEvent(__eventLocations[7], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 7;
                }
                case 7:
                {
                    // scope0 follows the same create-then-start pattern as the transaction in
                    // cases 3 and 4. It uses slot 3, and case 9 runs its epilogue.
                    ____scope0_3 = new ____scope0_3(this);
                    _stateMgrs[3] = ____scope0_3;
                    if (!PostProgressInc(__currentSegment, __context, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 8;
                }
                case 8:
                    __ValidateAction_1.StartContext(__currentSegment, ____scope0_3);
                    if (!PostProgressInc(__currentSegment, __context, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 9:
                {
                    if (!PreProgressInc(__currentSegment, __context, 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // The scope0 epilogue only calls Finally. Unlike case 5, no scope variables
                    // are cleared here.
                    Tracker.FireEvent(__eventLocations[12], __eventData[3], _stateMgrs[1].TrackDataStream);
                    // Epilogue
                    ____scope0_3.Finally();
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 10;
                }
                case 10:
                {
                    if (!PreProgressInc(__currentSegment, __context, 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[13], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 11;
                }
                case 11:
                    // Six subscription wrappers are created before the branch so that every branch
                    // can attach them to correlations. Wrappers 5, 7 and 11 listen on operation 0
                    // of ActionDirectBoundInPort, wrapper 6 on operation 1, and wrappers 9 and 10
                    // on ActionInterruptPort.
                    __ValidateAction_1.__subWrapper11 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 0, __ValidateAction_root_0);
                    __ValidateAction_1.__subWrapper10 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, ActionInterruptPort, 0, __ValidateAction_root_0);
                    __ValidateAction_1.__subWrapper9 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, ActionInterruptPort, 0, __ValidateAction_root_0);
                    __ValidateAction_1.__subWrapper7 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 0, __ValidateAction_root_0);
                    __ValidateAction_1.__subWrapper6 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 1, __ValidateAction_root_0);
                    __ValidateAction_1.__subWrapper5 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, ActionDirectBoundInPort, 0, __ValidateAction_root_0);
                    // True when ParentInstanceID is the all-zero GUID written bare or in braces.
                    // These are exact string comparisons, so any other spelling, such as without
                    // hyphens or in parentheses, counts as non-zero and leads to case 37.
                    __switchValue0 = (((System.String)__ValidateAction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID))) == ("00000000-0000-0000-0000-000000000000")) || (((System.String)__ValidateAction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID))) == ("{00000000-0000-0000-0000-000000000000}"));
                    if (!(__switchValue0))
                    {
                        // Progress is set to 37 directly, so a pause here resumes in the
                        // non-zero-parent branch without evaluating the test again.
                        if (!PostProgressInc(__currentSegment, __context, 37))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 37;
                    }
                    if (!PostProgressInc(__currentSegment, __context, 12))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 12;
                case 12:
                {
                    if (!PreProgressInc(__currentSegment, __context, 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[14], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 13;
                }
                case 13:
                    // Zero parent: the same exact-string test, now on ActivityModelInstanceID. A
                    // zero value leads to case 14, where both IDs are replaced. A non-zero value
                    // leads to case 25, where only the parent ID is replaced.
                    __switchValue0 = (((System.String)__ValidateAction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))) == ("00000000-0000-0000-0000-000000000000")) || (((System.String)__ValidateAction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))) == ("{00000000-0000-0000-0000-000000000000}"));
                    if (!(__switchValue0))
                    {
                        if (!PostProgressInc(__currentSegment, __context, 25))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 25;
                    }
                    if (!PostProgressInc(__currentSegment, __context, 14))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 14;
                case 14:
                {
                    if (!PreProgressInc(__currentSegment, __context, 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[15], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 15;
                }
                case 15:
                    // Both IDs are zero. ResponseMessage_3 starts as a copy of ResponseMessage_1
                    // built in a temporary, so the context field is swapped only after the copy is
                    // complete.
                    __tmp1_receive_ResponseMessage_3 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_3", __ValidateAction_1);
                    __tmp1_receive_ResponseMessage_3.CopyFrom(__ValidateAction_1.__ResponseMessage_1);
                    // NewGuid is called once per ID, so the two promoted values differ.
                    // Convert.ToString gives the hyphenated form without braces, which the zero
                    // tests above would never match.
                    __tmp1_receive_ResponseMessage_3.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                    __tmp1_receive_ResponseMessage_3.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                    // Any older ResponseMessage_3 is released before the field is replaced, and
                    // the new one is referenced right after. ConstructionCompleteEvent then closes
                    // its construction.
                    if (__ValidateAction_1.__ResponseMessage_3 != null)
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_3);
                    __ValidateAction_1.__ResponseMessage_3 = __tmp1_receive_ResponseMessage_3;
                    __ValidateAction_1.RefMessage(__ValidateAction_1.__ResponseMessage_3);
                    __ValidateAction_1.__ResponseMessage_3.ConstructionCompleteEvent();
                    if (!PostProgressInc(__currentSegment, __context, 16))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 16;
                case 16:
                {
                    if (!PreProgressInc(__currentSegment, __context, 17))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Tracks the end of construction together with the built message, so tracking
                    // can show the new IDs.
                    __tmp2_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __tmp2_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_3);
                    Tracker.FireEvent(__eventLocations[16], __tmp2_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 17;
                }
                case 17:
                {
                    if (!PreProgressInc(__currentSegment, __context, 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[17], __eventData[6], _stateMgrs[1].TrackDataStream);
                    // Creates the five correlations that the send in case 19 lists first. Each
                    // gets one subscription from its wrapper, except ParentFinish, which gets
                    // wrappers 5 and 11. These must exist before the send, and wrapper 11 is the
                    // one case 65 later listens on.
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper10.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                    __ValidateAction_1.__corSelfFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper7.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper5.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper11.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                    __ValidateAction_1.__corSyncCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper6.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper9.getSubscription(this))), __ValidateAction_1);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 18;
                }
                case 18:
                    // The pending commit must be prepared before the send. If it is not ready, the
                    // method returns Blocked without moving Progress, so the next call tries case
                    // 18 again.
                    if (!__ValidateAction_1.PrepareToPendingCommit(__currentSegment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!PostProgressInc(__currentSegment, __context, 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 19;
                case 19:
                {
                    if (!PreProgressInc(__currentSegment, __context, 20))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Sends on operation 2 with the five new correlations in the first array and
                    // __corActionInstanceInterruptCorrelation, which this method never creates, as
                    // the only entry of the second.
                    ActionDirectBoundOutPort.SendMessage(2, __ValidateAction_1.__ResponseMessage_3, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation,
                                __ValidateAction_1.__corSelfFinishCorrelation,
                                __ValidateAction_1.__corParentFinishCorrelation,
                                __ValidateAction_1.__corSyncCorrelation,
                                __ValidateAction_1.__corActivityFlowInterruptCorrelation}, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActionInstanceInterruptCorrelation}, __ValidateAction_1, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                    // If stopOn includes OutgoingRqst, the method returns right after the send.
                    // Progress is already 20, so the next call tracks the end of the send and goes
                    // on.
                    if (((Microsoft.XLANGs.Core.StopConditions)((Microsoft.XLANGs.Core.StopConditions.OutgoingRqst & stopOn))) == (Microsoft.XLANGs.Core.StopConditions.OutgoingRqst))
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    goto case 20;
                }
                case 20:
                {
                    if (!PreProgressInc(__currentSegment, __context, 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp3_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __tmp3_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_3);
                    __tmp3_EventData.PortName = "ActionDirectBoundOutPort";
                    Tracker.FireEvent(__eventLocations[18], __tmp3_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 21;
                }
                case 21:
                {
                    if (!PreProgressInc(__currentSegment, __context, 22))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[19], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 22;
                }
                case 22:
                {
                    // Blocks, with Progress still 22, until a message matching subWrapper1's
                    // subscription is available. The sent copy is then released and replaced by a
                    // new empty message, into which ReceiveMessage loads the reply.
                    if (!ActionDirectBoundInPort.GetMessageId(__ValidateAction_1.__subWrapper1.getSubscription(this), __currentSegment, __context, out __envelope__, _locations[0]))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (__ValidateAction_1.__ResponseMessage_3 != null)
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_3);
                    __ValidateAction_1.__ResponseMessage_3 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_3", __ValidateAction_1);
                    __ValidateAction_1.RefMessage(__ValidateAction_1.__ResponseMessage_3);
                    ActionDirectBoundInPort.ReceiveMessage(2, __envelope__, __ValidateAction_1.__ResponseMessage_3, null, (Microsoft.XLANGs.Core.Context)((__ValidateAction_1)(_stateMgrs[1])), __currentSegment);
                    if (!PostProgressInc(__currentSegment, __context, 23))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 23;
                }
                case 23:
                {
                    if (!PreProgressInc(__currentSegment, __context, 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp4_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.ReceiveMessage);
                    __tmp4_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_3);
                    __tmp4_EventData.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[20], __tmp4_EventData, _stateMgrs[1].TrackDataStream);
                    // Epilogue
                    if ((__ValidateAction_1 != null) && (__ValidateAction_1.__ResponseMessage_3 != null))
                    {
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_3);
                        __ValidateAction_1.__ResponseMessage_3 = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 24;
                }
                case 24:
                    // Moves to case 35 and skips the three other branches. Both zero-parent
                    // branches merge there.
                    if (!PostProgressInc(__currentSegment, __context, 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 35;
                case 25:
                {
                    if (!PreProgressInc(__currentSegment, __context, 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[21], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 26;
                }
                case 26:
                    // Zero parent with a set activity ID: the copy of ResponseMessage_1 gets a new
                    // ParentInstanceID only, and keeps its activity ID.
                    __tmp5_receive_ResponseMessage_2 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_2", __ValidateAction_1);
                    __tmp5_receive_ResponseMessage_2.CopyFrom(__ValidateAction_1.__ResponseMessage_1);
                    __tmp5_receive_ResponseMessage_2.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                    if (__ValidateAction_1.__ResponseMessage_2 != null)
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_2);
                    __ValidateAction_1.__ResponseMessage_2 = __tmp5_receive_ResponseMessage_2;
                    __ValidateAction_1.RefMessage(__ValidateAction_1.__ResponseMessage_2);
                    __ValidateAction_1.__ResponseMessage_2.ConstructionCompleteEvent();
                    if (!PostProgressInc(__currentSegment, __context, 27))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 27;
                case 27:
                {
                    if (!PreProgressInc(__currentSegment, __context, 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp6_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __tmp6_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_2);
                    Tracker.FireEvent(__eventLocations[22], __tmp6_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 28;
                }
                case 28:
                {
                    if (!PreProgressInc(__currentSegment, __context, 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[23], __eventData[6], _stateMgrs[1].TrackDataStream);
                    // Builds the same five correlations as case 17, with the same subscriptions,
                    // in another order. The send in case 30 lists them in this order.
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper10.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper5.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper11.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                    __ValidateAction_1.__corSelfFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper7.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper9.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                    __ValidateAction_1.__corSyncCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper6.getSubscription(this))), __ValidateAction_1);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 29;
                }
                case 29:
                    // Same gate as case 18: the branch waits for the pending commit before it
                    // sends.
                    if (!__ValidateAction_1.PrepareToPendingCommit(__currentSegment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!PostProgressInc(__currentSegment, __context, 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 30;
                case 30:
                {
                    if (!PreProgressInc(__currentSegment, __context, 31))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    ActionDirectBoundOutPort.SendMessage(2, __ValidateAction_1.__ResponseMessage_2, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation,
                                __ValidateAction_1.__corParentFinishCorrelation,
                                __ValidateAction_1.__corSelfFinishCorrelation,
                                __ValidateAction_1.__corActivityFlowInterruptCorrelation,
                                __ValidateAction_1.__corSyncCorrelation}, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActionInstanceInterruptCorrelation}, __ValidateAction_1, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                    if (((Microsoft.XLANGs.Core.StopConditions)((Microsoft.XLANGs.Core.StopConditions.OutgoingRqst & stopOn))) == (Microsoft.XLANGs.Core.StopConditions.OutgoingRqst))
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    goto case 31;
                }
                case 31:
                {
                    if (!PreProgressInc(__currentSegment, __context, 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp7_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __tmp7_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_2);
                    __tmp7_EventData.PortName = "ActionDirectBoundOutPort";
                    Tracker.FireEvent(__eventLocations[24], __tmp7_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 32;
                }
                case 32:
                {
                    if (!PreProgressInc(__currentSegment, __context, 33))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[25], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 33;
                }
                case 33:
                {
                    // This branch waits on subWrapper2. Each branch has its own receive
                    // subscription (1 to 4), and all four are removed in case 58.
                    if (!ActionDirectBoundInPort.GetMessageId(__ValidateAction_1.__subWrapper2.getSubscription(this), __currentSegment, __context, out __envelope__, _locations[1]))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (__ValidateAction_1.__ResponseMessage_2 != null)
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_2);
                    __ValidateAction_1.__ResponseMessage_2 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_2", __ValidateAction_1);
                    __ValidateAction_1.RefMessage(__ValidateAction_1.__ResponseMessage_2);
                    ActionDirectBoundInPort.ReceiveMessage(2, __envelope__, __ValidateAction_1.__ResponseMessage_2, null, (Microsoft.XLANGs.Core.Context)((__ValidateAction_1)(_stateMgrs[1])), __currentSegment);
                    if (!PostProgressInc(__currentSegment, __context, 34))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 34;
                }
                case 34:
                {
                    if (!PreProgressInc(__currentSegment, __context, 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp8_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.ReceiveMessage);
                    __tmp8_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_2);
                    __tmp8_EventData.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[26], __tmp8_EventData, _stateMgrs[1].TrackDataStream);
                    // Epilogue
                    if ((__ValidateAction_1 != null) && (__ValidateAction_1.__ResponseMessage_2 != null))
                    {
                        // Releases the reply once it is tracked, as case 23 does for
                        // ResponseMessage_3.
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_2);
                        __ValidateAction_1.__ResponseMessage_2 = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 35;
                }
                case 35:
                {
                    if (!PreProgressInc(__currentSegment, __context, 36))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[27], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 36;
                }
                case 36:
                    // Both zero-parent branches go from here to case 58. The non-zero-parent
                    // branches reach 58 through case 57, which fires its own tracking event.
                    if (!PostProgressInc(__currentSegment, __context, 58))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 58;
                case 37:
                {
                    if (!PreProgressInc(__currentSegment, __context, 38))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[28], __eventData[5], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 38;
                }
                case 38:
                    // Non-zero parent: a zero ActivityModelInstanceID leads to case 39, and a set
                    // one leads to case 50.
                    __switchValue0 = (((System.String)__ValidateAction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))) == ("00000000-0000-0000-0000-000000000000")) || (((System.String)__ValidateAction_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))) == ("{00000000-0000-0000-0000-000000000000}"));
                    if (!(__switchValue0))
                    {
                        if (!PostProgressInc(__currentSegment, __context, 50))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 50;
                    }
                    if (!PostProgressInc(__currentSegment, __context, 39))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 39;
                case 39:
                {
                    if (!PreProgressInc(__currentSegment, __context, 40))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[29], __eventData[4], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 40;
                }
                case 40:
                    // Only ActivityModelInstanceID gets a new GUID. The non-zero ParentInstanceID
                    // from ResponseMessage_1 is kept, so, for example, a parent of
                    // "{00000000-0000-0000-0000-000000000000}" never reaches here.
                    __tmp9_receive_ResponseMessage_4 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_4", __ValidateAction_1);
                    __tmp9_receive_ResponseMessage_4.CopyFrom(__ValidateAction_1.__ResponseMessage_1);
                    __tmp9_receive_ResponseMessage_4.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                    if (__ValidateAction_1.__ResponseMessage_4 != null)
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_4);
                    __ValidateAction_1.__ResponseMessage_4 = __tmp9_receive_ResponseMessage_4;
                    __ValidateAction_1.RefMessage(__ValidateAction_1.__ResponseMessage_4);
                    __ValidateAction_1.__ResponseMessage_4.ConstructionCompleteEvent();
                    if (!PostProgressInc(__currentSegment, __context, 41))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 41;
                case 41:
                {
                    if (!PreProgressInc(__currentSegment, __context, 42))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp10_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __tmp10_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_4);
                    Tracker.FireEvent(__eventLocations[30], __tmp10_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 42;
                }
                case 42:
                {
                    if (!PreProgressInc(__currentSegment, __context, 43))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[31], __eventData[6], _stateMgrs[1].TrackDataStream);
                    // The same five correlations again, in the order the case 44 send lists them.
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper10.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                    __ValidateAction_1.__corSyncCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper6.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper5.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper11.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                    __ValidateAction_1.__corSelfFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper7.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper9.getSubscription(this))), __ValidateAction_1);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 43;
                }
                case 43:
                    if (!__ValidateAction_1.PrepareToPendingCommit(__currentSegment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!PostProgressInc(__currentSegment, __context, 44))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 44;
                case 44:
                {
                    if (!PreProgressInc(__currentSegment, __context, 45))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Sends ResponseMessage_4 with the same correlation sets as the other
                    // branches, then honours stopOn the same way.
                    ActionDirectBoundOutPort.SendMessage(2, __ValidateAction_1.__ResponseMessage_4, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation,
                                __ValidateAction_1.__corSyncCorrelation,
                                __ValidateAction_1.__corParentFinishCorrelation,
                                __ValidateAction_1.__corSelfFinishCorrelation,
                                __ValidateAction_1.__corActivityFlowInterruptCorrelation}, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActionInstanceInterruptCorrelation}, __ValidateAction_1, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                    if (((Microsoft.XLANGs.Core.StopConditions)((Microsoft.XLANGs.Core.StopConditions.OutgoingRqst & stopOn))) == (Microsoft.XLANGs.Core.StopConditions.OutgoingRqst))
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    goto case 45;
                }
                case 45:
                {
                    if (!PreProgressInc(__currentSegment, __context, 46))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp11_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __tmp11_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_4);
                    __tmp11_EventData.PortName = "ActionDirectBoundOutPort";
                    Tracker.FireEvent(__eventLocations[32], __tmp11_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 46;
                }
                case 46:
                {
                    if (!PreProgressInc(__currentSegment, __context, 47))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[33], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 47;
                }
                case 47:
                {
                    // Waits on subWrapper3, then swaps the sent message for the received reply.
                    if (!ActionDirectBoundInPort.GetMessageId(__ValidateAction_1.__subWrapper3.getSubscription(this), __currentSegment, __context, out __envelope__, _locations[2]))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (__ValidateAction_1.__ResponseMessage_4 != null)
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_4);
                    __ValidateAction_1.__ResponseMessage_4 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_4", __ValidateAction_1);
                    __ValidateAction_1.RefMessage(__ValidateAction_1.__ResponseMessage_4);
                    ActionDirectBoundInPort.ReceiveMessage(2, __envelope__, __ValidateAction_1.__ResponseMessage_4, null, (Microsoft.XLANGs.Core.Context)((__ValidateAction_1)(_stateMgrs[1])), __currentSegment);
                    if (!PostProgressInc(__currentSegment, __context, 48))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 48;
                }
                case 48:
                {
                    if (!PreProgressInc(__currentSegment, __context, 49))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp12_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.ReceiveMessage);
                    __tmp12_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_4);
                    __tmp12_EventData.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[34], __tmp12_EventData, _stateMgrs[1].TrackDataStream);
                    // Epilogue
                    if ((__ValidateAction_1 != null) && (__ValidateAction_1.__ResponseMessage_4 != null))
                    {
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_4);
                        __ValidateAction_1.__ResponseMessage_4 = null;
                    }
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 49;
                }
                case 49:
                    if (!PostProgressInc(__currentSegment, __context, 57))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 57;
                case 50:
                {
                    if (!PreProgressInc(__currentSegment, __context, 51))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[35], __eventData[6], _stateMgrs[1].TrackDataStream);
                    // Both IDs are set, so no copy is built. The correlations are still created
                    // before the send, in this branch's own order.
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                    __ValidateAction_1.__corActivityFlowInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper9.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper5.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corParentFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper11.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                    __ValidateAction_1.__corSyncCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper6.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                    __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper10.getSubscription(this))), __ValidateAction_1);
                    __ValidateAction_1.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                    __ValidateAction_1.__corSelfFinishCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__ValidateAction_1)(_stateMgrs[1])).__subWrapper7.getSubscription(this))), __ValidateAction_1);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 51;
                }
                case 51:
                    if (!__ValidateAction_1.PrepareToPendingCommit(__currentSegment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!PostProgressInc(__currentSegment, __context, 52))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 52;
                case 52:
                {
                    if (!PreProgressInc(__currentSegment, __context, 53))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // ResponseMessage_1 itself is sent unchanged, because neither ID needed
                    // replacing.
                    ActionDirectBoundOutPort.SendMessage(2, __ValidateAction_1.__ResponseMessage_1, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActivityFlowInterruptCorrelation,
                                __ValidateAction_1.__corParentFinishCorrelation,
                                __ValidateAction_1.__corSyncCorrelation,
                                __ValidateAction_1.__corActivityModelInstanceInterruptCorrelation,
                                __ValidateAction_1.__corSelfFinishCorrelation}, new Microsoft.XLANGs.Core.Correlation[] {
                                __ValidateAction_1.__corActionInstanceInterruptCorrelation}, __ValidateAction_1, __currentSegment, Microsoft.XLANGs.Core.ActivityFlags.None);
                    if (((Microsoft.XLANGs.Core.StopConditions)((Microsoft.XLANGs.Core.StopConditions.OutgoingRqst & stopOn))) == (Microsoft.XLANGs.Core.StopConditions.OutgoingRqst))
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    goto case 53;
                }
                case 53:
                {
                    if (!PreProgressInc(__currentSegment, __context, 54))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp13_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __tmp13_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_1);
                    __tmp13_EventData.PortName = "ActionDirectBoundOutPort";
                    Tracker.FireEvent(__eventLocations[36], __tmp13_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 54;
                }
                case 54:
                {
                    if (!PreProgressInc(__currentSegment, __context, 55))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[37], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 55;
                }
                case 55:
                {
                    // The reply overwrites ResponseMessage_1. The sent message's reference is
                    // released first, and case 58 releases the reply.
                    if (!ActionDirectBoundInPort.GetMessageId(__ValidateAction_1.__subWrapper4.getSubscription(this), __currentSegment, __context, out __envelope__, _locations[3]))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (__ValidateAction_1.__ResponseMessage_1 != null)
                        __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_1);
                    __ValidateAction_1.__ResponseMessage_1 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1", __ValidateAction_1);
                    __ValidateAction_1.RefMessage(__ValidateAction_1.__ResponseMessage_1);
                    ActionDirectBoundInPort.ReceiveMessage(2, __envelope__, __ValidateAction_1.__ResponseMessage_1, null, (Microsoft.XLANGs.Core.Context)((__ValidateAction_1)(_stateMgrs[1])), __currentSegment);
                    if (!PostProgressInc(__currentSegment, __context, 56))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 56;
                }
                case 56:
                {
                    if (!PreProgressInc(__currentSegment, __context, 57))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    __tmp14_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.ReceiveMessage);
                    __tmp14_EventData.Messages.Add(__ValidateAction_1.__ResponseMessage_1);
                    __tmp14_EventData.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[38], __tmp14_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 57;
                }
                case 57:
                {
                    if (!PreProgressInc(__currentSegment, __context, 58))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Reached from the two non-zero-parent branches, through case 49 or case 56.
                    // It fires one tracking event before they join the others at case 58.
                    Tracker.FireEvent(__eventLocations[39], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 58;
                }
                case 58:
                {
                    if (!PreProgressInc(__currentSegment, __context, 59))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Runs after all four branches merge. It destroys each receive subscription
                    // that is still set and releases ResponseMessage_1, nulling every field so
                    // nothing is destroyed or released twice.
                    if (__ValidateAction_1 != null)
                    {
                        if (__ValidateAction_1.__subWrapper4 != null)
                        {
                            __ValidateAction_1.__subWrapper4.Destroy(this, __ValidateAction_1);
                            __ValidateAction_1.__subWrapper4 = null;
                        }
                        if (__ValidateAction_1.__subWrapper3 != null)
                        {
                            __ValidateAction_1.__subWrapper3.Destroy(this, __ValidateAction_1);
                            __ValidateAction_1.__subWrapper3 = null;
                        }
                        if (__ValidateAction_1.__subWrapper2 != null)
                        {
                            __ValidateAction_1.__subWrapper2.Destroy(this, __ValidateAction_1);
                            __ValidateAction_1.__subWrapper2 = null;
                        }
                        if (__ValidateAction_1.__subWrapper1 != null)
                        {
                            __ValidateAction_1.__subWrapper1.Destroy(this, __ValidateAction_1);
                            __ValidateAction_1.__subWrapper1 = null;
                        }
                        if (__ValidateAction_1.__ResponseMessage_1 != null)
                        {
                            __ValidateAction_1.UnrefMessage(__ValidateAction_1.__ResponseMessage_1);
                            __ValidateAction_1.__ResponseMessage_1 = null;
                        }
                    }
                    Tracker.FireEvent(__eventLocations[40], __eventData[7], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 59;
                }
                case 59:
                {
                    if (!PreProgressInc(__currentSegment, __context, 60))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[41], __eventData[1], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 60;
                }
                case 60:
                {
                    // The parallel-statement context is stored in slot 4 before it starts, so case
                    // 62 can call Finally on it after a later call reloads the slot.
                    __TransactForParallelStatement_4 = new __TransactForParallelStatement_4(this);
                    _stateMgrs[4] = __TransactForParallelStatement_4;
                    if (!PostProgressInc(__currentSegment, __context, 61))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 61;
                }
                case 61:
                    // Same Blocked handoff as cases 4 and 8. The method resumes at case 62 on the
                    // next call.
                    __ValidateAction_1.StartContext(__currentSegment, __TransactForParallelStatement_4);
                    if (!PostProgressInc(__currentSegment, __context, 62))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 62:
                {
                    if (!PreProgressInc(__currentSegment, __context, 63))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[225], __eventData[3], _stateMgrs[1].TrackDataStream);
                    // Epilogue
                    __TransactForParallelStatement_4.Finally();
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 63;
                }
                case 63:
                {
                    if (!PreProgressInc(__currentSegment, __context, 64))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[226], __eventData[9], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 64;
                }
                case 64:
                    // 50,000,000 ticks of 100 ns each is 5 seconds, so the deadline is the current
                    // UTC time plus 5 s. The id goes into the field __timeout1__, not a local,
                    // because cases 65 and 70 may run in later calls.
                    __timeout1__ = __ValidateAction_1.PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan((long)(50000000))));
                    if (!PostProgressInc(__currentSegment, __context, 65))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 65;
                case 65:
                    // Waits for whichever comes first: the timeout (index 0) or the parent finish
                    // subscription, wrapper 11 (index 1).
                    __tmp13_subIdx = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(new Microsoft.XLANGs.Core.Subscription[] {
                                LookupSubscription(__timeout1__),
                                __ValidateAction_1.__subWrapper11.getSubscription(this)}, __currentSegment, __context, out __envelope__, _locations[4]);
                    // Nothing has arrived yet. Progress stays at 65, so the next call listens
                    // again.
                    if (__tmp13_subIdx < 0) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    // Index 0 means the timeout fired first, and the method goes to case 69
                    // without receiving a message.
                    if (__tmp13_subIdx == 0)
                    {
                        if (!PostProgressInc(__currentSegment, __context, 69))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 69;
                    }
                    else
                        if (__tmp13_subIdx == 1)
                        {
                            // Index 1: any older finish message is released, and a new one is
                            // received on operation 0, the operation wrapper 11 was created for.
                            if (__ValidateAction_1.__FinishMessageFromParent != null)
                                __ValidateAction_1.UnrefMessage(__ValidateAction_1.__FinishMessageFromParent);
                            __ValidateAction_1.__FinishMessageFromParent = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromParent", __ValidateAction_1);
                            __ValidateAction_1.RefMessage(__ValidateAction_1.__FinishMessageFromParent);
                            ActionDirectBoundInPort.ReceiveMessage(0, __envelope__, __ValidateAction_1.__FinishMessageFromParent, null, (Microsoft.XLANGs.Core.Context)((__ValidateAction_1)(_stateMgrs[1])), __currentSegment);
                            if (!PostProgressInc(__currentSegment, __context, 66))
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            goto case 66;
                        }
                        else
                            goto default;
                case 66:
                {
                    if (!PreProgressInc(__currentSegment, __context, 67))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[227], __eventData[2], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 67;
                }
                case 67:
                {
                    if (!PreProgressInc(__currentSegment, __context, 68))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // __tmp14_EventData was also used in case 56. A new EventData is built here,
                    // so nothing carries over from that use.
                    __tmp14_EventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.ReceiveMessage);
                    __tmp14_EventData.Messages.Add(__ValidateAction_1.__FinishMessageFromParent);
                    __tmp14_EventData.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[228], __tmp14_EventData, _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 68;
                }
                case 68:
                    if (!PostProgressInc(__currentSegment, __context, 70))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 70;
                // Timeout path: nothing to track, so it joins the finish path at case 70.
                case 69:
                    if (!PostProgressInc(__currentSegment, __context, 70))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 70;
                case 70:
                    // The timeout is deleted on both paths, whether it fired or the finish message
                    // won, so it cannot fire later.
                    DeleteTimeout(LookupSubscription(__timeout1__));
                    if (!PostProgressInc(__currentSegment, __context, 71))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 71;
                case 71:
                {
                    if (!PreProgressInc(__currentSegment, __context, 72))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[229], __eventData[11], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 72;
                }
                case 72:
                {
                    if (!PreProgressInc(__currentSegment, __context, 73))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[230], __eventData[26], _stateMgrs[1].TrackDataStream);
                    if (IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 73;
                }
                case 73:
                    // Cleanup and commit preparation may not be ready yet. A false result returns
                    // Blocked with Progress at 73, so the next call tries again.
                    if (!__ValidateAction_1.CleanupAndPrepareToCommit(__currentSegment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    if (!PostProgressInc(__currentSegment, __context, 74))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 74;
                case 74:
                {
                    if (!PreProgressInc(__currentSegment, __context, 75))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // OnCommit is followed directly by the epilogue, with no further progress call
                    // between them.
                    __ValidateAction_1.OnCommit();
                    goto case 75;
                }
                case 75:
                    // Epilogue
                    __currentSegment.SegmentDone();
                    _segments[0].PredecessorDone(this);
                    break;
                // Reached for any Progress with no case, or for a listen index other than 0 or 1.
                // It returns Completed without SegmentDone or the segment 0 signal.
                default:
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Holds the timeout id between calls: it is set in case 64, listened on in case 65 and
        /// deleted in case 70.
        /// </summary>
        private System.Guid __timeout1__;
    }
}
