/*
 * Three resumable step machines of one orchestration service. Each method reads its position from
 * its segment's Progress, runs from that case, and returns a StopConditions value when it pauses,
 * blocks, hits a breakpoint or finishes. segment29 waits inside the context in _stateMgrs[4] for a
 * finish or an interrupt message. A finish message ends normally and releases segment 4, while an
 * interrupt message throws the abort or the rollback exception. segment30, a catch handler,
 * creates and starts scope 23 and then blocks. segment31 runs in scope 23, builds a finish
 * message, runs nested scope 24, commits, and releases segment30.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        




        /// <summary>
        /// Handles the receive that ends the transactional context held in slot 4 of _stateMgrs.
        /// Each call re-enters at seg.Progress, so every case must be able to start fresh after a
        /// pause. Locals such as envelope and boolTmp last only for one call, which is why each
        /// received message is stored as a field on the context object rather than kept in a local.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment29(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Envelope envelope = null;
            bool boolTmp;
            Microsoft.XLANGs.Core.Segment seg = this._segments[29];
            // context and __TransactForParallelStatement_4_1 are both cast from slot 4, so they
            // are the same object seen through two types. Messages are referenced on it through
            // the Context view and stored on it through the typed view.
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            RunScript.__RunScript_root_0 __RunScript_root_0_1 = ((RunScript.__RunScript_root_0)(this._stateMgrs[0]));
            RunScript.__RunScript_1 __RunScript_1_1 = ((RunScript.__RunScript_1)(this._stateMgrs[1]));
            RunScript.__TransactForParallelStatement_4 __TransactForParallelStatement_4_1 = ((RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            int iMsgMark;
            Microsoft.XLANGs.RuntimeTypes.EventData __pFtev;
            Microsoft.XLANGs.RuntimeTypes.EventData __pFtev_13;
            Microsoft.XLANGs.RuntimeTypes.EventData __pFtev_18;
            Microsoft.XLANGs.RuntimeTypes.EventData __pFtev_23;
            // The switch resumes at whichever step Progress names. Each step passes the number of
            // the case that follows to PreProgressInc (before its work) or PostProgressInc (after
            // it). A false result from either makes the method return Paused instead of
            // continuing.
            int __ip_0 = seg.Progress;
            switch (__ip_0) {
                case 0:
                    // This is the pattern of every tracking step: check PreProgressInc with the
                    // next case, fire a tracking event, then return InBreakpoint when a debugger
                    // is attached. Because the next case number was passed in first, running again
                    // continues past the event rather than firing it a second time.
                    if (!(this.PreProgressInc(seg, context, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[227])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[9])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 1;
                case 1:
                    // Enter the listen block for this activation/receive.
                    Microsoft.XLANGs.Core.Subscription[] __regSegSubs_1 = new Microsoft.XLANGs.Core.Subscription[4];
                    // Register:0
                    __regSegSubs_1[0] = __RunScript_1_1.__subWrapper7.getSubscription(this);
                    // Register:1
                    __regSegSubs_1[1] = __RunScript_1_1.__subWrapper8.getSubscription(this);
                    // Register:2
                    __regSegSubs_1[2] = __RunScript_1_1.__subWrapper9.getSubscription(this);
                    // Register:3
                    __regSegSubs_1[3] = __RunScript_1_1.__subWrapper10.getSubscription(this);
                    // ListenForMessageId checks all four subscriptions registered above in one
                    // call. A negative mark means nothing has arrived yet, so the segment blocks
                    // and the whole of case 1, including the subscription array, runs again on the
                    // next entry. A non-negative mark selects the branch below, and envelope then
                    // holds the arrived message.
                    iMsgMark = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(__regSegSubs_1, seg, context, out envelope, ((Microsoft.XLANGs.Core.CachedObject)(RunScript._locations[8])));
                    if ((iMsgMark < 0)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    else {
                        // Mark 0, the first registered subscription (__subWrapper7), is the only
                        // one handled as a finish message. Marks 1 to 3 all run the same interrupt
                        // sequence and differ only in which run of cases follows: 5, 16 or 27.
                        if ((iMsgMark == 0)) {
                            // Before the field is overwritten, the reference held on any earlier
                            // finish message is dropped. The new message is then referenced, so
                            // the context holds exactly one reference for the message currently
                            // stored in the field.
                            if ((__TransactForParallelStatement_4_1.__FinishMessageFromSelf != null)) {
                                context.UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__FinishMessageFromSelf)));
                            }
                            __TransactForParallelStatement_4_1.__FinishMessageFromSelf = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromSelf", __TransactForParallelStatement_4_1);
                            context.RefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__FinishMessageFromSelf)));
                            // Fills the new, empty finish message from the received envelope
                            // through ActionDirectBoundInPort, within the slot-4 context and this
                            // segment.
                            this.ActionDirectBoundInPort.ReceiveMessage(0, envelope, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__TransactForParallelStatement_4_1.__FinishMessageFromSelf)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])), seg);
                            // Finish path continues at case 2. Cases 2 to 4 fire two tracking
                            // events and then join the common end at case 38.
                            if (this.PostProgressInc(seg, context, 2)) {
                                goto case 2;
                            }
                            else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            }
                        }
                        else {
                            // Marks 1, 2 and 3 each replace __InterruptMessage with the same
                            // unref, create, ref and receive sequence, this time on
                            // ActionInterruptPort.
                            if ((iMsgMark == 1)) {
                                if ((__TransactForParallelStatement_4_1.__InterruptMessage != null)) {
                                    context.UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)));
                                }
                                __TransactForParallelStatement_4_1.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __TransactForParallelStatement_4_1);
                                context.RefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)));
                                this.ActionInterruptPort.ReceiveMessage(0, envelope, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])), seg);
                                // Mark 1 continues at case 5. Its steps fire tracking locations
                                // 230 to 235, while marks 2 and 3 use 236 to 241 and 242 to 247
                                // for the same sequence of steps.
                                if (this.PostProgressInc(seg, context, 5)) {
                                    goto case 5;
                                }
                                else {
                                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                                }
                            }
                            else {
                                if ((iMsgMark == 2)) {
                                    if ((__TransactForParallelStatement_4_1.__InterruptMessage != null)) {
                                        context.UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)));
                                    }
                                    __TransactForParallelStatement_4_1.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __TransactForParallelStatement_4_1);
                                    context.RefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)));
                                    this.ActionInterruptPort.ReceiveMessage(0, envelope, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])), seg);
                                    // Mark 2 continues at case 16; from there, cases 16 to 26
                                    // repeat the logic of cases 5 to 15.
                                    if (this.PostProgressInc(seg, context, 16)) {
                                        goto case 16;
                                    }
                                    else {
                                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                                    }
                                }
                                else {
                                    if ((iMsgMark == 3)) {
                                        if ((__TransactForParallelStatement_4_1.__InterruptMessage != null)) {
                                            context.UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)));
                                        }
                                        __TransactForParallelStatement_4_1.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __TransactForParallelStatement_4_1);
                                        context.RefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)));
                                        this.ActionInterruptPort.ReceiveMessage(0, envelope, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__TransactForParallelStatement_4_1.__InterruptMessage)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])), seg);
                                        // Mark 3 continues at case 27; from there, cases 27 to 37
                                        // repeat the logic of cases 5 to 15.
                                        if (this.PostProgressInc(seg, context, 27)) {
                                            goto case 27;
                                        }
                                        else {
                                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A non-negative mark above 3 reaches this break. The method then returns
                    // Completed without calling SegmentDone or releasing segment 4.
                    break;
                case 2:
                    if (!(this.PreProgressInc(seg, context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[228])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[2])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    if (!(this.PreProgressInc(seg, context, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Builds event data for this call only, carrying the finish message just
                    // received and its port name. A shared entry from __eventData cannot be used
                    // because the message instance differs on every run.
                    __pFtev = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    __pFtev.Messages.Add(__TransactForParallelStatement_4_1.__FinishMessageFromSelf);
                    __pFtev.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[229])), __pFtev, ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 4;
                case 4:
                    // Finish branch is done with tracking and jumps to case 38. Cases 15, 26 and
                    // 37 of the interrupt branches jump to the same place.
                    if (this.PostProgressInc(seg, context, 38)) {
                        goto case 38;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 5:
                    if (!(this.PreProgressInc(seg, context, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[230])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[2])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    if (!(this.PreProgressInc(seg, context, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Same per-call tracking as case 3, but it carries the interrupt message and
                    // names ActionInterruptPort.
                    __pFtev_13 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    __pFtev_13.Messages.Add(__TransactForParallelStatement_4_1.__InterruptMessage);
                    __pFtev_13.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[231])), __pFtev_13, ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    if (!(this.PreProgressInc(seg, context, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[232])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[5])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    // Reads the promoted InterruptType property of the received interrupt and
                    // compares it with ==, which is an ordinal, case-sensitive string comparison.
                    // Only the exact text "Abort" leads to case 9 and the abort exception. Any
                    // other value, for example "abort" or an empty string, goes to case 12 and the
                    // rollback exception.
                    boolTmp = (((string)(__TransactForParallelStatement_4_1.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort");
                    if (!boolTmp) {
                        if (this.PostProgressInc(seg, context, 12)) {
                            goto case 12;
                        }
                        else {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                    }
                    if (this.PostProgressInc(seg, context, 9)) {
                        goto case 9;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 9:
                    if (!(this.PreProgressInc(seg, context, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[233])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[26])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    // Ends the method by throwing the abort exception object kept on the slot-1
                    // state. Unlike the finish path, this path never calls SegmentDone or releases
                    // segment 4.
                    throw __RunScript_1_1.__abortException;
                case 11:
                    // Case 11 moves straight on to case 14, the tracking step that comes just
                    // before the join at case 38.
                    if (this.PostProgressInc(seg, context, 14)) {
                        goto case 14;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 12:
                    if (!(this.PreProgressInc(seg, context, 13))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[234])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[26])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    // Non-abort interrupts leave here by throwing the rollback exception held on
                    // the same slot-1 state.
                    throw __RunScript_1_1.__rollbackException;
                case 14:
                    if (!(this.PreProgressInc(seg, context, 15))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[235])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[7])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    // Joins the common end at case 38 after the tracking step in case 14.
                    if (this.PostProgressInc(seg, context, 38)) {
                        goto case 38;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 16:
                    if (!(this.PreProgressInc(seg, context, 17))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[236])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[2])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 17;
                case 17:
                    if (!(this.PreProgressInc(seg, context, 18))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __pFtev_18 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    __pFtev_18.Messages.Add(__TransactForParallelStatement_4_1.__InterruptMessage);
                    __pFtev_18.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[237])), __pFtev_18, ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 18;
                case 18:
                    if (!(this.PreProgressInc(seg, context, 19))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[238])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[5])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 19;
                case 19:
                    // Same InterruptType test as case 8. The exact text "Abort" goes to case 20;
                    // anything else goes to case 23.
                    boolTmp = (((string)(__TransactForParallelStatement_4_1.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort");
                    if (!boolTmp) {
                        if (this.PostProgressInc(seg, context, 23)) {
                            goto case 23;
                        }
                        else {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                    }
                    if (this.PostProgressInc(seg, context, 20)) {
                        goto case 20;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 20:
                    if (!(this.PreProgressInc(seg, context, 21))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[239])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[26])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 21;
                case 21:
                    // Same abort exit as case 10, for the mark-2 branch.
                    throw __RunScript_1_1.__abortException;
                case 22:
                    // Same shortcut as case 11, moving into the tracking step at case 25.
                    if (this.PostProgressInc(seg, context, 25)) {
                        goto case 25;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 23:
                    if (!(this.PreProgressInc(seg, context, 24))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[240])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[26])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 24;
                case 24:
                    // Same rollback exit as case 13, for the mark-2 branch.
                    throw __RunScript_1_1.__rollbackException;
                case 25:
                    if (!(this.PreProgressInc(seg, context, 26))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[241])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[7])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 26;
                case 26:
                    // Joins the common end at case 38.
                    if (this.PostProgressInc(seg, context, 38)) {
                        goto case 38;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 27:
                    if (!(this.PreProgressInc(seg, context, 28))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[242])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[2])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 28;
                case 28:
                    if (!(this.PreProgressInc(seg, context, 29))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __pFtev_23 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(262146)));
                    __pFtev_23.Messages.Add(__TransactForParallelStatement_4_1.__InterruptMessage);
                    __pFtev_23.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[243])), __pFtev_23, ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 29;
                case 29:
                    if (!(this.PreProgressInc(seg, context, 30))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[244])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[5])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 30;
                case 30:
                    // Third copy of the InterruptType test. The exact text "Abort" goes to case
                    // 31; anything else goes to case 34.
                    boolTmp = (((string)(__TransactForParallelStatement_4_1.__InterruptMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort");
                    if (!boolTmp) {
                        if (this.PostProgressInc(seg, context, 34)) {
                            goto case 34;
                        }
                        else {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                    }
                    if (this.PostProgressInc(seg, context, 31)) {
                        goto case 31;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 31:
                    if (!(this.PreProgressInc(seg, context, 32))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[245])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[26])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 32;
                case 32:
                    // Same abort exit as case 10, for the mark-3 branch.
                    throw __RunScript_1_1.__abortException;
                case 33:
                    // Same shortcut as case 11, moving into the tracking step at case 36.
                    if (this.PostProgressInc(seg, context, 36)) {
                        goto case 36;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 34:
                    if (!(this.PreProgressInc(seg, context, 35))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[246])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[26])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 35;
                case 35:
                    // Same rollback exit as case 13, for the mark-3 branch.
                    throw __RunScript_1_1.__rollbackException;
                case 36:
                    if (!(this.PreProgressInc(seg, context, 37))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[247])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[7])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 37;
                case 37:
                    // Joins the common end at case 38.
                    if (this.PostProgressInc(seg, context, 38)) {
                        goto case 38;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                // Common end of the listen, reached from the finish branch through case 4 and from
                // cases 15, 26 and 37.
                case 38:
                    if (!(this.PreProgressInc(seg, context, 39))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[248])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[11])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 39;
                case 39:
                    // Marks this segment finished, then tells segment 4 that one of its
                    // predecessors is done. This is the only hand-off from this method to another
                    // segment.
                    seg.SegmentDone();
                    ((RunScript)(this))._segments[4].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    
        /// <summary>
        /// Catch handler 4 for the slot-4 context. It runs scope 23 as a child, waits for it, runs
        /// the scope's Finally, and then asks the runtime to terminate with the abort exception's
        /// message. Cases 8 and 9 form a separate ending that closes the catch handler with
        /// OnEndCatchHandler instead of terminating.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment30(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = this._segments[30];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            RunScript.__TransactForParallelStatement_4 __TransactForParallelStatement_4_1 = ((RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            // Read from slot 23 on every entry. Before case 3 has run, this value is not used.
            // From case 5 on, it is the scope that case 3 stored, which keeps that scope reachable
            // across a Blocked return.
            RunScript.____scope14_23 ____scope14_23_1 = ((RunScript.____scope14_23)(this._stateMgrs[23]));
            int __ip_1 = seg.Progress;
            switch (__ip_1) {
                case 0:
                    // Opens catch handler 4, the same number as the context slot this handler
                    // belongs to. It is then left behind by moving progress to case 1.
                    this.OnBeginCatchHandler(4);
                    if (this.PostProgressInc(seg, context, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    if (!(this.PreProgressInc(seg, context, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[249])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[24])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!(this.PreProgressInc(seg, context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[250])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[1])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Creates scope 23 and stores it in slot 23 before starting it. segment31 and
                    // later entries of this method reach the scope only through that slot.
                    ____scope14_23_1 = new RunScript.____scope14_23(this);
                    this._stateMgrs[23] = ____scope14_23_1;
                    if (this.PostProgressInc(seg, context, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    // Starts scope 23 as a child of the slot-4 context, advances progress to 5 and
                    // returns Blocked. segment31, which runs in scope 23, ends by calling
                    // PredecessorDone on segment 30, and the next entry here resumes at case 5.
                    __TransactForParallelStatement_4_1.StartContext(seg, ((Microsoft.XLANGs.Core.Context)(____scope14_23_1)));
                    if (!(this.PostProgressInc(seg, context, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 5:
                    if (!(this.PreProgressInc(seg, context, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[265])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[3])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    // Runs scope 23's Finally once the child scope has completed and the tracking
                    // event for its end has fired.
                    ____scope14_23_1.Finally();
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    if (!(this.PreProgressInc(seg, context, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[266])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[10])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    // Requests termination using the text of the abort exception stored on the
                    // slot-4 context. The Message is read here, before the field is cleared below;
                    // reversing that order would dereference null.
                    this.RequestTerminate(((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_1)), __TransactForParallelStatement_4_1.__eAbortException_0.Message);
                    // The segment is marked done after the termination request. No successor
                    // segment is released on this path.
                    seg.SegmentDone();
                    if (((__TransactForParallelStatement_4_1 != null) 
                                && (__TransactForParallelStatement_4_1.__eAbortException_0 != null))) {
                        // Clears the stored abort exception so the context no longer holds it
                        // after the handler has run.
                        __TransactForParallelStatement_4_1.__eAbortException_0 = null;
                    }
                    break;
                // Alternate ending: it tracks, clears the caught exception variable __exv__, and
                // closes catch handler 4 with OnEndCatchHandler, the counterpart of
                // OnBeginCatchHandler in case 0.
                case 8:
                    if (!(this.PreProgressInc(seg, context, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[267])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[25])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[4].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // __exv__ is cleared before OnEndCatchHandler, so the handled exception is no
                    // longer on the context when the handler closes.
                    __TransactForParallelStatement_4_1.__exv__ = null;
                    this.OnEndCatchHandler(4, seg);
                    seg.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    
        /// <summary>
        /// Body of scope 23, run in that scope's own context from slot 23 rather than slot 4. It
        /// builds a Hws_Finish message, runs nested scope 24, releases the message, and commits
        /// scope 23. It then tells segment30 this predecessor is done, so segment30 can continue
        /// past its Blocked step in case 4.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment31(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = this._segments[31];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[23]));
            RunScript.__RunScript_1 __RunScript_1_1 = ((RunScript.__RunScript_1)(this._stateMgrs[1]));
            RunScript.__TransactForParallelStatement_4 __TransactForParallelStatement_4_1 = ((RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            RunScript.____scope14_23 ____scope14_23_1 = ((RunScript.____scope14_23)(this._stateMgrs[23]));
            RunScript.____scope15_24 ____scope15_24_1 = ((RunScript.____scope15_24)(this._stateMgrs[24]));
            int __ip_2 = seg.Progress;
            switch (__ip_2) {
                case 0:
                    // Prologue step: it creates the serialization proxy that will hold the XML
                    // body, then sets PrologueCompleted on scope 23's context.
                    ____scope14_23_1.__finishMessageXml_3 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    context.PrologueCompleted = true;
                    if (this.PostProgressInc(seg, context, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    // A separate step gives the proxy an empty XmlDocument for case 3 to load
                    // into.
                    ____scope14_23_1.__finishMessageXml_3.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(seg, context, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    if (!(this.PreProgressInc(seg, context, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[253])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[4])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[23].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Builds the outgoing finish message in a single step. It creates a new
                    // message object owned by scope 23, loads its part from a fixed XML literal,
                    // and copies ScheduleInstanceID from the activation message.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __TransactForParallelStatement_4_1_SelfFinishMessage_Out_1 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_3", ____scope14_23_1);
                    // The body is a fixed literal. Its ActionInstanceID element holds the literal
                    // text shown and is not filled from any variable here.
                    ____scope14_23_1.__finishMessageXml_3.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__TransactForParallelStatement_4_1_SelfFinishMessage_Out_1.part)).LoadFrom(((object)(____scope14_23_1.__finishMessageXml_3.UnderlyingXmlDocument)));
                    // The proxy field is set to null only after the part has loaded from its
                    // document, so these two steps must stay in this order.
                    if ((____scope14_23_1 != null)) {
                        ____scope14_23_1.__finishMessageXml_3 = null;
                    }
                    // Copies the ScheduleInstanceID promoted property, as a string, from the
                    // activation message on the slot-1 state onto the new message.
                    __TransactForParallelStatement_4_1_SelfFinishMessage_Out_1.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__RunScript_1_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Replacing the field follows the same unref-old, store, ref-new order as in
                    // segment29. ConstructionCompleteEvent is raised only after the message is
                    // both stored and referenced.
                    if ((____scope14_23_1.__SelfFinishMessage_Out_3 != null)) {
                        context.UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(____scope14_23_1.__SelfFinishMessage_Out_3)));
                    }
                    ____scope14_23_1.__SelfFinishMessage_Out_3 = __TransactForParallelStatement_4_1_SelfFinishMessage_Out_1;
                    context.RefMessage(((Microsoft.XLANGs.Core.XMessage)(____scope14_23_1.__SelfFinishMessage_Out_3)));
                    ((Microsoft.XLANGs.Core.XMessage)(____scope14_23_1.__SelfFinishMessage_Out_3)).ConstructionCompleteEvent();
                    if (this.PostProgressInc(seg, context, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    if (!(this.PreProgressInc(seg, context, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Tracks the built message with event data created for this call. Unlike the
                    // receive events in segment29, no port name is set.
                    Microsoft.XLANGs.RuntimeTypes.EventData __TransactForParallelStatement_4_1___pFtev_47 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(1048578)));
                    __TransactForParallelStatement_4_1___pFtev_47.Messages.Add(____scope14_23_1.__SelfFinishMessage_Out_3);
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[254])), __TransactForParallelStatement_4_1___pFtev_47, ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[23].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!(this.PreProgressInc(seg, context, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[255])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[1])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[23].TrackDataStream)));
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Creates scope 24 and stores it in slot 24, so later entries, including case
                    // 8, read it back from there.
                    ____scope15_24_1 = new RunScript.____scope15_24(this);
                    this._stateMgrs[24] = ____scope15_24_1;
                    if (this.PostProgressInc(seg, context, 7)) {
                        goto case 7;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 7:
                    // Starts scope 24 as a child of scope 23 rather than of slot 4, sets progress
                    // to 8 and returns Blocked. The next entry resumes at case 8.
                    context.StartContext(seg, ((Microsoft.XLANGs.Core.Context)(____scope15_24_1)));
                    if (!(this.PostProgressInc(seg, context, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!(this.PreProgressInc(seg, context, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Once scope 24 has run, drops scope 23's reference on the finish message and
                    // clears the field. It then fires the end tracking event and runs scope 24's
                    // Finally.
                    if (((____scope14_23_1 != null) 
                                && (____scope14_23_1.__SelfFinishMessage_Out_3 != null))) {
                        context.UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(____scope14_23_1.__SelfFinishMessage_Out_3)));
                        ____scope14_23_1.__SelfFinishMessage_Out_3 = null;
                    }
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(RunScript.__eventLocations[264])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(RunScript.__eventData[3])), ((Microsoft.XLANGs.RuntimeTypes.ProcessDataStream)(this._stateMgrs[23].TrackDataStream)));
                    ____scope15_24_1.Finally();
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // If scope 23 is not ready to commit, the segment blocks with progress still
                    // at 9, as passed to PreProgressInc in case 8. The next entry therefore
                    // repeats this check.
                    if (!(context.CleanupAndPrepareToCommit(seg))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(seg, context, 10)) {
                        goto case 10;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 10:
                    if (!(this.PreProgressInc(seg, context, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Commits scope 23; case 11 then follows directly, with no further progress
                    // check.
                    context.OnCommit();
                    goto case 11;
                case 11:
                    // Finishes this segment and releases segment 30. This is the event that
                    // segment30 waits for after starting scope 23 in its case 4.
                    seg.SegmentDone();
                    ((RunScript)(this))._segments[30].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
