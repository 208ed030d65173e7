/*
 * Runs two resumable steps of the ValidateAction orchestration. segment17 listens on four
 * subscriptions at once and receives the first message to arrive into transaction context 4. A
 * finish message is tracked and leads to the closing step. Any of the three interrupt messages is
 * tracked, and its InterruptType property then decides whether the stored abort exception or the
 * stored rollback exception is thrown. segment18 is catch handler 4: it starts a child scope under
 * context 4, and when it resumes it finalizes that scope and requests termination using the stored
 * abort exception's message. Both methods share the state managers in _stateMgrs, and they
 * re-enter their switch at the segment's saved Progress.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using System;
    using System.Xml.XPath;
    using Microsoft.XLANGs.RuntimeTypes;
    using System.Xml.Xsl;
    internal sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /// <summary>
        /// Listens for whichever of four messages comes first and runs the branch for it; the index
        /// returned by the listen selects the branch, and each branch ends either at step 38, which
        /// closes the segment, or by throwing an exception held on state manager 1.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment17(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Stays null until ListenForMessageId fills it through its out parameter; the chosen
            // branch passes it to ReceiveMessage so the selected message can be populated.
            Microsoft.XLANGs.Core.Envelope __envelope = null;
            // Progress on this segment is the resume point: every return from this method leaves
            // it at a step, and the switch below jumps straight back to that step on the next
            // call.
            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[17];
            // Context 4 is passed to every PreProgressInc and PostProgressInc call, so progress
            // for this segment is recorded against that context.
            Microsoft.XLANGs.Core.Context __cMethodCall = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4]));
            ValidateAction.__ValidateAction_root_0 __sm0_root = ((ValidateAction.__ValidateAction_root_0)(_stateMgrs[0]));
            // The same object as __cMethodCall, cast to its concrete type so the
            // FinishMessageFromSelf and InterruptMessage fields can be read and replaced.
            ValidateAction.__TransactForParallelStatement_4 __sm4_TransactForParallelStatement_4 = ((ValidateAction.__TransactForParallelStatement_4)(_stateMgrs[4]));
            // State manager 1 supplies the four subscription wrappers and the abort and rollback
            // exceptions that the interrupt branches throw.
            ValidateAction.__ValidateAction_1 __sm1_ = ((ValidateAction.__ValidateAction_1)(_stateMgrs[1]));
            switch (__currentSegment.Progress) {
                case 0:
                    // PreProgressInc is passed the number of the next step. When it returns false,
                    // the method returns stop condition 512 right away and does none of this
                    // step's work.
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 1)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Records a tracking event for this step on context 4's track data stream; the
                    // event location and data are picked by index from the class tables.
                    this.Tracker.FireEvent(__eventLocations[138], __eventData[9], _stateMgrs[4].TrackDataStream);
                    // When a debugger is attached, execution pauses after each tracked step by
                    // returning 256, and the next call resumes at the step saved before the pause.
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 1;
                case 1:
                    int selected;
                    // The order of this array fixes the meaning of the index: 0 is the finish
                    // message and 1, 2 and 3 are the three interrupt subscriptions.
                    Microsoft.XLANGs.Core.Subscription[] subscriptions = new Microsoft.XLANGs.Core.Subscription[] {
                            __sm1_.__subWrapper7.getSubscription(((Microsoft.XLANGs.Core.Service)(this))),
                            __sm1_.__subWrapper8.getSubscription(((Microsoft.XLANGs.Core.Service)(this))),
                            __sm1_.__subWrapper9.getSubscription(((Microsoft.XLANGs.Core.Service)(this))),
                            __sm1_.__subWrapper10.getSubscription(((Microsoft.XLANGs.Core.Service)(this)))};
                    // Returns the array index of the subscription that delivered a message and
                    // hands back its envelope; context 4 and this segment are passed so the wait
                    // belongs to them.
                    selected = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(subscriptions, __currentSegment, __sm4_TransactForParallelStatement_4, out __envelope, _locations[7]);
                    // A negative index means no subscription has delivered yet. Nothing in this
                    // branch changes the progress, so the method returns 4 and the next call
                    // repeats the listen at step 1.
                    if ((selected < 0)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    else {
                        if ((selected == 0)) {
                            // Any earlier finish message is unreferenced before the field is
                            // overwritten; otherwise the old message would keep a reference count
                            // that nothing releases.
                            if ((__sm4_TransactForParallelStatement_4.__FinishMessageFromSelf != null)) {
                                ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).UnrefMessage(__sm4_TransactForParallelStatement_4.__FinishMessageFromSelf);
                            }
                            // A fresh finish-typed message is created on context 4 and referenced,
                            // and ReceiveMessage then fills it from the envelope through operation
                            // 0 of ActionDirectBoundInPort.
                            __sm4_TransactForParallelStatement_4.__FinishMessageFromSelf = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromSelf", __sm4_TransactForParallelStatement_4);
                            ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).RefMessage(__sm4_TransactForParallelStatement_4.__FinishMessageFromSelf);
                            ((Microsoft.XLANGs.Core.PortBase)(ActionDirectBoundInPort)).ReceiveMessage(0, __envelope, __sm4_TransactForParallelStatement_4.__FinishMessageFromSelf, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), __currentSegment);
                            // After the message is received, the finish path continues at step 2:
                            // it tracks the receive and then goes to the closing step 38.
                            if (this.PostProgressInc(__currentSegment, __cMethodCall, 2)) {
                                goto case 2;
                            }
                            else {
                                return ((Microsoft.XLANGs.Core.StopConditions)(512));
                            }
                        }
                        else {
                            // Index 1 is an interrupt received on ActionInterruptPort. It replaces
                            // InterruptMessage in the same unref, create, ref and receive order as
                            // the finish branch, then continues at step 5.
                            if ((selected == 1)) {
                                if ((__sm4_TransactForParallelStatement_4.__InterruptMessage != null)) {
                                    ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).UnrefMessage(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                                }
                                // InterruptMessage is shared by indexes 1, 2 and 3, so whichever
                                // interrupt arrives lands in the same field that the later Abort
                                // check reads.
                                __sm4_TransactForParallelStatement_4.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __sm4_TransactForParallelStatement_4);
                                ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).RefMessage(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                                ((Microsoft.XLANGs.Core.PortBase)(ActionInterruptPort)).ReceiveMessage(0, __envelope, __sm4_TransactForParallelStatement_4.__InterruptMessage, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), __currentSegment);
                                // Step 5 starts the first of three interrupt branches; steps 5 to
                                // 15 for index 1 follow the same sequence as steps 16 to 26 and
                                // steps 27 to 37.
                                if (this.PostProgressInc(__currentSegment, __cMethodCall, 5)) {
                                    goto case 5;
                                }
                                else {
                                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                                }
                            }
                            else {
                                // Index 2 is handled like index 1, but it continues at step 16, so
                                // its tracking events use their own event locations.
                                if ((selected == 2)) {
                                    if ((__sm4_TransactForParallelStatement_4.__InterruptMessage != null)) {
                                        ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).UnrefMessage(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                                    }
                                    __sm4_TransactForParallelStatement_4.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __sm4_TransactForParallelStatement_4);
                                    ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).RefMessage(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                                    ((Microsoft.XLANGs.Core.PortBase)(ActionInterruptPort)).ReceiveMessage(0, __envelope, __sm4_TransactForParallelStatement_4.__InterruptMessage, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), __currentSegment);
                                    // Moves to step 16, the second interrupt branch.
                                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 16)) {
                                        goto case 16;
                                    }
                                    else {
                                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                                    }
                                }
                                else {
                                    // Index 3 is handled like index 1, but it continues at step
                                    // 27, the third interrupt branch.
                                    if ((selected == 3)) {
                                        if ((__sm4_TransactForParallelStatement_4.__InterruptMessage != null)) {
                                            ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).UnrefMessage(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                                        }
                                        __sm4_TransactForParallelStatement_4.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __sm4_TransactForParallelStatement_4);
                                        ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).RefMessage(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                                        ((Microsoft.XLANGs.Core.PortBase)(ActionInterruptPort)).ReceiveMessage(0, __envelope, __sm4_TransactForParallelStatement_4.__InterruptMessage, null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), __currentSegment);
                                        // Moves to step 27, the third interrupt branch.
                                        if (this.PostProgressInc(__currentSegment, __cMethodCall, 27)) {
                                            goto case 27;
                                        }
                                        else {
                                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Reached only if the index is not negative and is none of 0 to 3; the method
                    // then returns 64 without completing the segment.
                    break;
                case 2:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 3)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // First step of the finish path after the receive: a tracking event with data
                    // entry 2.
                    this.Tracker.FireEvent(__eventLocations[139], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 4)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Builds an event that names the received finish message and the
                    // ActionDirectBoundInPort port, so the tracked event carries the actual
                    // message.
                    Microsoft.XLANGs.RuntimeTypes.EventData __d_eventData_20 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    // Reads FinishMessageFromSelf from context 4, where step 1 stored it, and not
                    // from a local variable; a resume at this step after a debugger pause still
                    // finds it.
                    __d_eventData_20.Messages.Add(__sm4_TransactForParallelStatement_4.__FinishMessageFromSelf);
                    __d_eventData_20.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[140], __d_eventData_20, _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 4;
                case 4:
                    // The finish path skips every interrupt step and goes to step 38, which is
                    // also where the non-throwing interrupt steps lead.
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 38)) {
                        goto case 38;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 5:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 6)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // First step of the index 1 interrupt path: a tracking event with the same
                    // data entry that the finish path uses at step 2.
                    this.Tracker.FireEvent(__eventLocations[141], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 7)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the received interrupt together with its port name, as step 3 does
                    // for the finish message.
                    Microsoft.XLANGs.RuntimeTypes.EventData __d_eventData_21 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    __d_eventData_21.Messages.Add(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                    __d_eventData_21.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(__eventLocations[142], __d_eventData_21, _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 8)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the decision that follows, using event data entry 5 as the other two
                    // decision steps do.
                    this.Tracker.FireEvent(__eventLocations[143], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 8;
                case 8:
                    // The string comparison is exact and case-sensitive, so only the value "Abort"
                    // goes to step 9. Any other value, including one that casts to null, goes to
                    // step 12. For example, "abort" takes the rollback path.
                    bool __d_expressionValue_5 = ((string)(__sm4_TransactForParallelStatement_4.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort";
                    // The false branch is tested first: a value other than "Abort" leads to the
                    // rollback steps 12 and 13.
                    if (!__d_expressionValue_5) {
                        if (this.PostProgressInc(__currentSegment, __cMethodCall, 12)) {
                            goto case 12;
                        }
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                    else {
                        // "Abort" leads to steps 9 and 10, which track the outcome and then throw
                        // the abort exception.
                        if (this.PostProgressInc(__currentSegment, __cMethodCall, 9)) {
                            goto case 9;
                        }
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                case 9:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 10)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // The tracking event is fired before the throw, because the throw at step 10
                    // ends this method with no further tracking.
                    this.Tracker.FireEvent(__eventLocations[144], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 10;
                case 10:
                    // Throws the abort exception instance that is kept on state manager 1, leaving
                    // this method with the progress at step 10.
                    throw __sm1_.__abortException;
                case 11:
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 14)) {
                        goto case 14;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 12:
                    // Rollback path for the index 1 interrupt: a tracking event with the same data
                    // entry as the abort step, then the throw at step 13.
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 13)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[145], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 13;
                case 13:
                    // Throws the rollback exception instance kept on state manager 1, the
                    // counterpart of the abort throw at step 10.
                    throw __sm1_.__rollbackException;
                case 14:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 15)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks with event data entry 7 and goes on to the closing step 38; the
                    // matching steps 25 and 36 do the same in the other two branches.
                    this.Tracker.FireEvent(__eventLocations[146], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 15;
                case 15:
                    // Joins the finish path at step 38.
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 38)) {
                        goto case 38;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 16:
                    // Start of the index 2 interrupt path, whose steps 16 to 26 match steps 5 to
                    // 15 but use event locations 147 to 152.
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 17)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[147], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 17;
                case 17:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 18)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the interrupt received by index 2, with the ActionInterruptPort port
                    // name.
                    Microsoft.XLANGs.RuntimeTypes.EventData __d_eventData_22 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    __d_eventData_22.Messages.Add(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                    __d_eventData_22.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(__eventLocations[148], __d_eventData_22, _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 18;
                case 18:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 19)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[149], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 19;
                case 19:
                    // The same exact, case-sensitive Abort test as step 8, read from the shared
                    // InterruptMessage field.
                    bool __d_expressionValue_6 = ((string)(__sm4_TransactForParallelStatement_4.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort";
                    if (!__d_expressionValue_6) {
                        if (this.PostProgressInc(__currentSegment, __cMethodCall, 23)) {
                            goto case 23;
                        }
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                    else {
                        if (this.PostProgressInc(__currentSegment, __cMethodCall, 20)) {
                            goto case 20;
                        }
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                case 20:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 21)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // The abort outcome for index 2 is tracked before the throw at step 21.
                    this.Tracker.FireEvent(__eventLocations[150], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 21;
                case 21:
                    // Throws the abort exception from state manager 1, as step 10 does.
                    throw __sm1_.__abortException;
                case 22:
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 25)) {
                        goto case 25;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 23:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 24)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // The rollback outcome for index 2 is tracked before the throw at step 24.
                    this.Tracker.FireEvent(__eventLocations[151], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 24;
                case 24:
                    // Throws the rollback exception from state manager 1, as step 13 does.
                    throw __sm1_.__rollbackException;
                case 25:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 26)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks with event data entry 7 and then goes to the closing step 38.
                    this.Tracker.FireEvent(__eventLocations[152], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 26;
                case 26:
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 38)) {
                        goto case 38;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 27:
                    // Start of the index 3 interrupt path, whose steps 27 to 37 repeat the pattern
                    // with event locations 153 to 158.
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 28)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[153], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 28;
                case 28:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 29)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the interrupt received by index 3, with its message and port name.
                    Microsoft.XLANGs.RuntimeTypes.EventData __d_eventData_23 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    __d_eventData_23.Messages.Add(__sm4_TransactForParallelStatement_4.__InterruptMessage);
                    __d_eventData_23.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(__eventLocations[154], __d_eventData_23, _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 29;
                case 29:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 30)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[155], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 30;
                case 30:
                    // The same exact Abort test for the third branch: "Abort" leads to step 31 and
                    // any other value leads to step 34.
                    bool __d_expressionValue_7 = ((string)(__sm4_TransactForParallelStatement_4.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort";
                    if (!__d_expressionValue_7) {
                        if (this.PostProgressInc(__currentSegment, __cMethodCall, 34)) {
                            goto case 34;
                        }
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                    else {
                        if (this.PostProgressInc(__currentSegment, __cMethodCall, 31)) {
                            goto case 31;
                        }
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                case 31:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 32)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // The abort outcome for index 3 is tracked before the throw at step 32.
                    this.Tracker.FireEvent(__eventLocations[156], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 32;
                case 32:
                    // Throws the abort exception held on state manager 1.
                    throw __sm1_.__abortException;
                case 33:
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 36)) {
                        goto case 36;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 34:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 35)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // The rollback outcome for index 3 is tracked before the throw at step 35.
                    this.Tracker.FireEvent(__eventLocations[157], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 35;
                case 35:
                    // Throws the rollback exception held on state manager 1.
                    throw __sm1_.__rollbackException;
                case 36:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 37)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks with event data entry 7 and then goes to the closing step 38.
                    this.Tracker.FireEvent(__eventLocations[158], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 37;
                case 37:
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 38)) {
                        goto case 38;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 38:
                    // The shared closing step, reached from the finish path and from steps 15, 26
                    // and 37; it fires one final tracking event before the segment completes.
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 39)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[159], __eventData[11], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 39;
                case 39:
                    // Marks segment 17 finished before segment 4 is told, so segment 4 sees the
                    // completion when it is notified.
                    __currentSegment.SegmentDone();
                    // Tells segment 4 that this predecessor has finished, which lets the runtime
                    // carry on with it.
                    _segments[4].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    break;
            }
            // Returned whenever the switch exits through a break: after step 39 completes the
            // segment, or when the listen returns an index that no branch matches.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Catch handler 4 for transaction context 4. It opens the handler, creates a child scope
        /// and starts it, then returns so that the scope can run; on its next call it finalizes the
        /// scope and requests termination with the stored abort exception's message.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment18(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Segment 18's Progress selects the resume step, in the same way as in segment17.
            Microsoft.XLANGs.Core.Segment __currentSegment = _segments[18];
            Microsoft.XLANGs.Core.Context __cMethodCall = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4]));
            // Reads the scope state manager from slot 14, but step 3 replaces it before it is
            // used, so a value left from an earlier run does not carry over.
            ValidateAction.____scope6_14 __sm14___scope6_14 = ((ValidateAction.____scope6_14)(_stateMgrs[14]));
            ValidateAction.__TransactForParallelStatement_4 __sm4_TransactForParallelStatement_4 = ((ValidateAction.__TransactForParallelStatement_4)(_stateMgrs[4]));
            // Steps 0 to 7 are the termination path; steps 8 and 9 close the handler without
            // terminating.
            switch (__currentSegment.Progress) {
                case 0:
                    // Tells the runtime that catch handler 4 has begun, before any of its steps
                    // are tracked.
                    this.OnBeginCatchHandler(4);
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 1)) {
                        goto case 1;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 1:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 2)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the entry into the handler with event data entry 18.
                    this.Tracker.FireEvent(__eventLocations[160], __eventData[18], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 3)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the next handler step with event data entry 1, before the scope is
                    // created.
                    this.Tracker.FireEvent(__eventLocations[161], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    // A new scope state manager is created for each run of this step, so the scope
                    // starts without state from a previous run.
                    __sm14___scope6_14 = new ValidateAction.____scope6_14(this);
                    // Storing the scope in slot 14 keeps it reachable after the method returns at
                    // step 4; the local variable alone would be lost, and step 5 needs it to call
                    // Finally.
                    _stateMgrs[14] = __sm14___scope6_14;
                    if (this.PostProgressInc(__currentSegment, __cMethodCall, 4)) {
                        goto case 4;
                    }
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                // Starts the scope as a child of context 4, saves step 5 as the resume point and
                // returns 4; the method is entered again at step 5 once the scope has run.
                case 4:
                    ((Microsoft.XLANGs.Core.Context)(__sm4_TransactForParallelStatement_4)).StartContext(__currentSegment, __sm14___scope6_14);
                    if (!this.PostProgressInc(__currentSegment, __cMethodCall, 5)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 5:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 6)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the scope's end with event data entry 3 and then runs Finally on the
                    // scope created at step 3, before the debugger check.
                    this.Tracker.FireEvent(__eventLocations[176], __eventData[3], _stateMgrs[4].TrackDataStream);

                    ((Microsoft.XLANGs.Core.Context)(__sm14___scope6_14)).Finally();

                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 7)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the step just before termination with event data entry 10.
                    this.Tracker.FireEvent(__eventLocations[177], __eventData[10], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 7;
                case 7:
                    // Asks the runtime to terminate, using context 4 and the message of the abort
                    // exception stored on it as the reason.
                    this.RequestTerminate(((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), ((System.Exception)(__sm4_TransactForParallelStatement_4.__eAbortException_0)).Message);
                    // The segment is marked done right after termination is requested and before
                    // the stored exception is cleared.
                    __currentSegment.SegmentDone();
                    // Clears the stored abort exception so that context 4 no longer holds it after
                    // the handler finishes.
                    if ((__sm4_TransactForParallelStatement_4 != null)) {
                        __sm4_TransactForParallelStatement_4.__eAbortException_0 = null;
                    }
                    break;
                case 8:
                    if (!this.PreProgressInc(__currentSegment, __cMethodCall, 9)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks this exit from the handler with event data entry 19.
                    this.Tracker.FireEvent(__eventLocations[178], __eventData[19], _stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 9;
                case 9:
                    // Clears the pending exception value on context 4 before the handler ends.
                    __sm4_TransactForParallelStatement_4.__exv__ = null;
                    // Tells the runtime that catch handler 4 has ended for this segment, and then
                    // the segment is completed.
                    this.OnEndCatchHandler(4, __currentSegment);
                    __currentSegment.SegmentDone();
                    break;
            }
            // Returned after either path completes the segment through a break.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
    }
}
