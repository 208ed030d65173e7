/*
 * Drives two resumable steps of the SendCompletionAlert service, each a switch on its segment's
 * Progress counter that runs until it finishes, errors, hits a debugger breakpoint or must
 * dehydrate. segment27 listens on four subscriptions at once. A finish message leads through
 * tracking events to completion and a notice to segment 4. Any of three interrupt messages is
 * tested for an InterruptType of "Abort" and ends by throwing the abort or rollback exception held
 * by state manager 1. segment28 handles a catch for the scope in slot 4: it builds a nested scope
 * in slot 19, starts it, dehydrates, then on resume runs its Finally and requests termination.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;

    internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        



        /// <summary>
        /// Runs from the case matching segment.Progress, so a call after a Breakpoint or Dehydrate
        /// return picks up where the last call stopped. Every PreProgressInc or PostProgressInc
        /// passes the number of the case that is entered next. A false result from either ends the
        /// run with Error. Paths end in one of four ways: Done after case 39, a thrown exception
        /// from cases 10, 13, 21, 24, 32 or 35, Dehydrate while no message is waiting, or
        /// Breakpoint between steps.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment27(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Set through the out parameter of ListenForMessageId in case 1, and then handed to
            // whichever port's ReceiveMessage matches the returned index.
            Microsoft.XLANGs.Core.Envelope recvEnvelope = null;
            // Holds the "Abort" test in cases 8, 19 and 30; each of those cases sets it again
            // before reading it.
            bool __testExpr_14;
            Microsoft.XLANGs.Core.Segment segment = _segments[27];
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context) this._stateMgrs[4];
            // The same object in slot 4 is also cast to Context on the line above. It is used as a
            // Context for progress and port calls, and as this typed scope for its message fields.
            __TransactForParallelStatement_4 __transactionalscope_0 = (__TransactForParallelStatement_4)this._stateMgrs[4];
            // Slot 1 holds the prebuilt __abortException and __rollbackException that the
            // interrupt paths throw, and the four subscription wrappers listened on in case 1.
            __SendCompletionAlert_1 _stateMgr = (__SendCompletionAlert_1)this._stateMgrs[1];
            __SendCompletionAlert_root_0 __T_ = (__SendCompletionAlert_root_0)this._stateMgrs[0];
            // Index into the subscription array of the one that matched, or negative when nothing
            // has arrived yet.
            int __trackid1667_0;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData_29;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData_30;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData_31;
            switch(segment.Progress) {
                case 0:
                    // Progress becomes 1 before the tracking event fires. A resume after the
                    // breakpoint below therefore starts at the listen and does not fire this event
                    // again.
                    if (!PreProgressInc(segment, context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[208], __eventData[9], _stateMgrs[4].TrackDataStream);
                    // Under a debugger the method stops between steps with Breakpoint. Otherwise
                    // it falls straight into the next case in the same call.
                    if (!this.IsDebugged) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 1:
                    // The position in this array is the index returned by ListenForMessageId.
                    // Wrapper 7 at index 0 leads to the finish path, and wrappers 8, 9 and 10 at
                    // indexes 1 to 3 lead to the three interrupt paths.
                    Microsoft.XLANGs.Core.Subscription[] __ListenRuleDecl_0_local = new Microsoft.XLANGs.Core.Subscription[4];
                    __ListenRuleDecl_0_local[0] = _stateMgr.__subWrapper7.getSubscription(this);
                    __ListenRuleDecl_0_local[1] = _stateMgr.__subWrapper8.getSubscription(this);
                    __ListenRuleDecl_0_local[2] = _stateMgr.__subWrapper9.getSubscription(this);
                    __ListenRuleDecl_0_local[3] = _stateMgr.__subWrapper10.getSubscription(this);
                    __trackid1667_0 = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(__ListenRuleDecl_0_local, segment, __transactionalscope_0, out recvEnvelope, _locations[7]);
                    // No message yet: progress is still 1, so the next run of this segment after
                    // rehydration listens again on the same four subscriptions.
                    if ((__trackid1667_0 < 0)) {
                        return Microsoft.XLANGs.Core.StopConditions.Dehydrate;
                    }
                    else {
                        // Index 0 is the finish message, taken in on ActionDirectBoundInPort.
                        if ((__trackid1667_0 == 0)) {
                            // A message from an earlier receive is released before its field is
                            // overwritten. This pairs with the RefMessage taken when that earlier
                            // message was stored.
                            if ((__transactionalscope_0.__FinishMessageFromSelf != null)) {
                                __transactionalscope_0.UnrefMessage(__transactionalscope_0.__FinishMessageFromSelf);
                            }
                            // A fresh message object is created and referenced on the scope before
                            // ReceiveMessage fills it from recvEnvelope, so the field never points
                            // at a released message.
                            __transactionalscope_0.__FinishMessageFromSelf = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromSelf", __transactionalscope_0);
                            __transactionalscope_0.RefMessage(__transactionalscope_0.__FinishMessageFromSelf);
                            this.ActionDirectBoundInPort.ReceiveMessage(0, recvEnvelope, __transactionalscope_0.__FinishMessageFromSelf, null, ((Microsoft.XLANGs.Core.Context ) (this._stateMgrs[4])), segment);
                            // PostProgressInc comes after the receive. A resume from here goes to
                            // case 2 and does not consume a second message.
                            if (!PostProgressInc(segment, context, 2)) {
                                return Microsoft.XLANGs.Core.StopConditions.Error;
                            }
                            goto case 2;
                        }
                        else {
                            // Index 1 takes in an Interrupt on ActionInterruptPort and jumps to
                            // case 5. Indexes 2 and 3 repeat these same steps but enter cases 16
                            // and 27.
                            if ((__trackid1667_0 == 1)) {
                                if ((__transactionalscope_0.__InterruptMessage != null)) {
                                    __transactionalscope_0.UnrefMessage(__transactionalscope_0.__InterruptMessage);
                                }
                                __transactionalscope_0.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __transactionalscope_0);
                                __transactionalscope_0.RefMessage(__transactionalscope_0.__InterruptMessage);
                                this.ActionInterruptPort.ReceiveMessage(0, recvEnvelope, __transactionalscope_0.__InterruptMessage, null, ((Microsoft.XLANGs.Core.Context ) (this._stateMgrs[4])), segment);
                                if (!PostProgressInc(segment, context, 5)) {
                                    return Microsoft.XLANGs.Core.StopConditions.Error;
                                }
                                goto case 5;
                            }
                            else {
                                // Second interrupt subscription. It uses the same release, create,
                                // reference and receive order as index 1, then continues at case
                                // 16.
                                if ((__trackid1667_0 == 2)) {
                                    if ((__transactionalscope_0.__InterruptMessage != null)) {
                                        __transactionalscope_0.UnrefMessage(__transactionalscope_0.__InterruptMessage);
                                    }
                                    __transactionalscope_0.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __transactionalscope_0);
                                    __transactionalscope_0.RefMessage(__transactionalscope_0.__InterruptMessage);
                                    this.ActionInterruptPort.ReceiveMessage(0, recvEnvelope, __transactionalscope_0.__InterruptMessage, null, ((Microsoft.XLANGs.Core.Context ) (this._stateMgrs[4])), segment);
                                    if (!PostProgressInc(segment, context, 16)) {
                                        return Microsoft.XLANGs.Core.StopConditions.Error;
                                    }
                                    goto case 16;
                                }
                                else {
                                    // Third interrupt subscription, continuing at case 27.
                                    if ((__trackid1667_0 == 3)) {
                                        if ((__transactionalscope_0.__InterruptMessage != null)) {
                                            __transactionalscope_0.UnrefMessage(__transactionalscope_0.__InterruptMessage);
                                        }
                                        __transactionalscope_0.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __transactionalscope_0);
                                        __transactionalscope_0.RefMessage(__transactionalscope_0.__InterruptMessage);
                                        this.ActionInterruptPort.ReceiveMessage(0, recvEnvelope, __transactionalscope_0.__InterruptMessage, null, ((Microsoft.XLANGs.Core.Context ) (this._stateMgrs[4])), segment);
                                        if (!PostProgressInc(segment, context, 27)) {
                                            return Microsoft.XLANGs.Core.StopConditions.Error;
                                        }
                                        goto case 27;
                                    }
                                }
                            }
                        }
                    }
                    // A non-negative index other than 0 to 3 matches no branch, so control leaves
                    // the switch and the method returns Done.
                    break;
                // Start of the finish path: cases 2 to 4 fire two tracking events, then join the
                // shared tail at case 38.
                case 2:
                    if (!PreProgressInc(segment, context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[209], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 3:
                    if (!PreProgressInc(segment, context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    // Builds a Receive tracking record that names the received finish message and
                    // its port, then fires it at the next event location.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    eventData.Messages.Add(__transactionalscope_0.__FinishMessageFromSelf);
                    eventData.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[210], eventData, _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 4:
                    // The finish path joins case 38, the tail shared by all four branches.
                    if (PostProgressInc(segment, context, 38)) {
                        goto case 38;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                // First interrupt path, cases 5 to 15: tracking, a Receive record for the
                // interrupt message, the "Abort" test, then one of two throws.
                case 5:
                    if (!PreProgressInc(segment, context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[211], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 6:
                    if (!PreProgressInc(segment, context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    // Same Receive record shape as case 3, but it carries __InterruptMessage and
                    // names ActionInterruptPort.
                    eventData_29 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    eventData_29.Messages.Add(__transactionalscope_0.__InterruptMessage);
                    eventData_29.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[212], eventData_29, _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 7:
                    if (!PreProgressInc(segment, context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[213], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 8:
                    // Reads the promoted InterruptType property, casts it to string and compares
                    // it by value with "Abort". The comparison is case sensitive, so "abort" is
                    // false. A null value is also false and goes to the rollback branch.
                    __testExpr_14 = ((string) (__transactionalscope_0.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType))) == "Abort");
                    // Not "Abort" goes to case 12 and the rollback exception. "Abort" goes to case
                    // 9 and the abort exception.
                    if (!__testExpr_14) {
                        if (PostProgressInc(segment, context, 12)) {
                            goto case 12;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    else {
                        if (PostProgressInc(segment, context, 9)) {
                            goto case 9;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                // Abort branch: fire a tracking event, then throw from case 10. Progress is
                // already 10 when the breakpoint return happens.
                case 9:
                    if (!PreProgressInc(segment, context, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[214], __eventData[28], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 10:
                    // Throws the exception object stored on state manager 1 rather than a new one,
                    // which ends this run of the segment.
                    throw _stateMgr.__abortException;
                // Moves progress to 14 and runs the tracking step there, then case 15 joins the
                // shared tail at 38.
                case 11:
                    if (PostProgressInc(segment, context, 14)) {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                case 12:
                    if (!PreProgressInc(segment, context, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[215], __eventData[28], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 13:
                    // Rollback branch end. As with case 10, the exception comes from state manager
                    // 1 and no later case runs in this call.
                    throw _stateMgr.__rollbackException;
                case 14:
                    if (!PreProgressInc(segment, context, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[216], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 15;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                // Progress 15 advances straight to 38 with no other work.
                case 15:
                    if (PostProgressInc(segment, context, 38)) {
                        goto case 38;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                // Second interrupt path, cases 16 to 26. It matches cases 5 to 15 step for step,
                // with its own event locations 217 to 222 and its own eventData_30.
                case 16:
                    if (!PreProgressInc(segment, context, 17)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[217], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 17:
                    if (!PreProgressInc(segment, context, 18)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    eventData_30 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    eventData_30.Messages.Add(__transactionalscope_0.__InterruptMessage);
                    eventData_30.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[218], eventData_30, _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 18;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 18:
                    if (!PreProgressInc(segment, context, 19)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[219], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 19:
                    // Same "Abort" test as case 8, applied to the message received through the
                    // index 2 subscription.
                    __testExpr_14 = ((string) (__transactionalscope_0.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType))) == "Abort");
                    if (!__testExpr_14) {
                        if (PostProgressInc(segment, context, 23)) {
                            goto case 23;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    else {
                        if (PostProgressInc(segment, context, 20)) {
                            goto case 20;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                case 20:
                    if (!PreProgressInc(segment, context, 21)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[220], __eventData[28], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 21;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 21:
                    // Abort exception for the second interrupt path.
                    throw _stateMgr.__abortException;
                // Like case 11: advances to 25, then 26 joins case 38.
                case 22:
                    if (PostProgressInc(segment, context, 25)) {
                        goto case 25;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                case 23:
                    if (!PreProgressInc(segment, context, 24)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[221], __eventData[28], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 24;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 24:
                    // Rollback exception for the second interrupt path.
                    throw _stateMgr.__rollbackException;
                case 25:
                    if (!PreProgressInc(segment, context, 26)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[222], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 26;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 26:
                    if (PostProgressInc(segment, context, 38)) {
                        goto case 38;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                // Third interrupt path, cases 27 to 37, repeating the same steps with event
                // locations 223 to 228.
                case 27:
                    if (!PreProgressInc(segment, context, 28)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[223], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 28;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 28:
                    if (!PreProgressInc(segment, context, 29)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    eventData_31 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    eventData_31.Messages.Add(__transactionalscope_0.__InterruptMessage);
                    eventData_31.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[224], eventData_31, _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 29;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 29:
                    if (!PreProgressInc(segment, context, 30)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[225], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 30;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 30:
                    // Worked example: an InterruptType of "Abort" sets __testExpr_14 true,
                    // progress goes to 31, case 31 fires its event and case 32 throws
                    // __abortException. Any other value, such as "Cancel", goes through 34 to the
                    // throw of __rollbackException in case 35.
                    __testExpr_14 = ((string) (__transactionalscope_0.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType))) == "Abort");
                    if (!__testExpr_14) {
                        if (PostProgressInc(segment, context, 34)) {
                            goto case 34;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    else {
                        if (PostProgressInc(segment, context, 31)) {
                            goto case 31;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                case 31:
                    if (!PreProgressInc(segment, context, 32)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[226], __eventData[28], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 32;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 32:
                    throw _stateMgr.__abortException;
                // Advances to 36 for a tracking event, then case 37 reaches the shared tail.
                case 33:
                    if (PostProgressInc(segment, context, 36)) {
                        goto case 36;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                case 34:
                    if (!PreProgressInc(segment, context, 35)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[227], __eventData[28], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 35;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 35:
                    throw _stateMgr.__rollbackException;
                case 36:
                    if (!PreProgressInc(segment, context, 37)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[228], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 37;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 37:
                    if (PostProgressInc(segment, context, 38)) {
                        goto case 38;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                // Shared tail for the finish path and cases 15, 26 and 37: one last tracking
                // event, then completion in case 39.
                case 38:
                    if (!PreProgressInc(segment, context, 39)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[229], __eventData[11], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 39;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 39:
                    // The segment is marked done before segment 4 is told that this predecessor
                    // has finished.
                    segment.SegmentDone();
                    // Notifies segment 4, whose index matches the scope slot this method works in,
                    // that this segment is one of its predecessors and is now done.
                    _segments[4].PredecessorDone(this);
                    break;
            }
            // Reached after case 39 and after the break above. Every other exit returns early or
            // throws.
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }

        /// <summary>
        /// Catch handler tied to scope slot 4. It opens the handler, builds and starts a nested
        /// scope, yields with Dehydrate, and on the next run calls the nested scope's Finally and
        /// requests termination. Cases 8 and 9 instead close the handler through OnEndCatchHandler.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment28(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[28];
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context) this._stateMgrs[4];
            __TransactForParallelStatement_4 __transactionalscope_0 = (__TransactForParallelStatement_4)this._stateMgrs[4];
            // Read from slot 19 on each call. A run that resumes at case 5 or later gets the
            // instance stored by case 3 in an earlier call, not a fresh local.
            ____scope12_19 ___scope12_ = (____scope12_19)this._stateMgrs[19];
            switch(segment.Progress) {
                case 0:
                    // Opens the catch handler for scope 4. PostProgressInc follows, so a resume
                    // does not open it a second time.
                    OnBeginCatchHandler(4);
                    if (PostProgressInc(segment, context, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                case 1:
                    if (!PreProgressInc(segment, context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[230], __eventData[20], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 2:
                    if (!PreProgressInc(segment, context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[231], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 3:
                    // A new nested scope object is created and put in slot 19. That slot is where
                    // the line at the top of the method finds it after the dehydration in case 4.
                    ___scope12_ = new ____scope12_19(this);
                    this._stateMgrs[19] = ___scope12_;
                    if (PostProgressInc(segment, context, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Error;
                case 4:
                    // The nested scope is started as a child of the scope in slot 4, bound to this
                    // segment.
                    __transactionalscope_0.StartContext(segment, ___scope12_);
                    // Progress is set to 5 before yielding, so the next call to this method
                    // resumes at the Finally step in case 5.
                    if (!PostProgressInc(segment, context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    // Dehydrate is returned here even though nothing failed. This segment's work
                    // pauses while the context started above takes over.
                    return Microsoft.XLANGs.Core.StopConditions.Dehydrate;
                case 5:
                    if (!PreProgressInc(segment, context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[246], __eventData[3], _stateMgrs[4].TrackDataStream);
                    // Called after the tracking event for this step, on the scope instance read
                    // from slot 19.
                    ___scope12_.Finally();
                    if (!this.IsDebugged) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 6:
                    if (!PreProgressInc(segment, context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[247], __eventData[10], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 7:
                    // Requests termination of the scope in slot 4, passing the message of the
                    // stored __eAbortException_0. That field must be set by the time this case
                    // runs, because its Message is read.
                    this.RequestTerminate(__transactionalscope_0, __transactionalscope_0.__eAbortException_0.Message);
                    // The segment is marked done before the stored abort exception is cleared. The
                    // break then skips cases 8 and 9, so OnEndCatchHandler is not called on this
                    // path.
                    segment.SegmentDone();
                    if ((__transactionalscope_0 != null)) {
                        __transactionalscope_0.__eAbortException_0 = null;
                    }
                    break;
                // Second way out of the handler: one tracking event, then case 9 clears the
                // handler state and closes it.
                case 8:
                    if (!PreProgressInc(segment, context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Error;
                    }
                    this.Tracker.FireEvent(SendCompletionAlert.__eventLocations[248], __eventData[21], _stateMgrs[4].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
                case 9:
                    // Clears __exv__ on the scope in slot 4 before the catch handler for that
                    // scope is closed.
                    __transactionalscope_0.__exv__ = null;
                    // Closes the handler opened by OnBeginCatchHandler(4) in case 0, using the
                    // same scope number.
                    OnEndCatchHandler(4, segment);
                    segment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }
    }
}
