/*
 * Runs five resumable steps of the Billing orchestration. The runtime calls each segment method
 * again and again, and s.Progress picks the switch case where work resumes. segment21 and
 * segment25 each build a finish message from a fixed XML template, stamp it with the
 * ScheduleInstanceID of the activation message, then open a nested scope and block until that
 * scope finishes. segment22 is the body of the scope opened by segment21; it sends that message on
 * ActionDirectBoundOutPort, and segment23 is its catch handler, absorbing only a
 * PublishMessageException. segment24 handles an exception in the transaction at slot 4: it
 * compensates child scope 7 if that scope had succeeded, runs the scope whose body is segment25,
 * then requests termination. Segments share state through the _stateMgrs array, so a nested
 * segment reads the message its parent stored, and each child calls PredecessorDone on its parent
 * segment when it is done.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    
    
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        /// <summary>
        /// Runs the scope held at state-manager slot 16: it builds the finish message, opens the
        /// nested scope at slot 17 and waits for it, then commits and notifies segment 20. Each
        /// case is one resumable step. Whenever PostProgressInc or PreProgressInc returns false,
        /// the method returns Paused, and a later call re-enters at the case matching s.Progress.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment21(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = this._segments[21];
            // ctxt and __s_sm1 are the same slot 16 object, once typed as the runtime Context and
            // once as the scope's own state type; __pp_sm at slot 1 supplies the activation
            // message.
            Microsoft.XLANGs.Core.Context ctxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[16]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 __pp_sm = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope8_16 __s_sm1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope8_16)(this._stateMgrs[16]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4 __sm = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope9_17 __s_sm2 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope9_17)(this._stateMgrs[17]));
            // Progress is 0 on first entry and afterwards holds whatever the last
            // Pre/PostProgressInc call recorded, so steps already done are not repeated on
            // re-entry.
            switch (s.Progress) {
                case 0:
                    // The proxy is placed on the scope state before PrologueCompleted is set, so
                    // it exists when case 1 gives it an empty XmlDocument.
                    __s_sm1.__finishMessageXml_3 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ctxt.PrologueCompleted = true;
                    // On first entry Progress is 0; if this call succeeds, control jumps straight
                    // to case 1 within the same call instead of returning.
                    if (this.PostProgressInc(s, ctxt, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    __s_sm1.__finishMessageXml_3.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(s, ctxt, 2)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!this.PreProgressInc(s, ctxt, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Progress was moved to 3 before this tracking event fired, so a debugger
                    // break here resumes at case 3 and does not fire the event twice.
                    this.Tracker.FireEvent(__eventLocations[178], __eventData[4], this._stateMgrs[16].TrackDataStream);
                    // With a debugger attached, the method stops with InBreakpoint after each
                    // tracked step, and the next call continues from the recorded Progress.
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The new message is tied to the slot 16 scope but is only stored in the scope
                    // field after its body and property are set.
                    Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __mv31 = new Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_3", __s_sm1);
                    // The body is a fixed template, and nothing in this method edits its
                    // ActionInstanceID element, so every message built here starts from the same
                    // XML.
                    __s_sm1.__finishMessageXml_3.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMe" +
                            "ssageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanc" +
                            "eID> </HwsSection> </HwsMessage>");
                    // After LoadFrom has filled the message part, the proxy is no longer needed,
                    // so the scope field is cleared to drop it.
                    __mv31.part.LoadFrom(__s_sm1.__finishMessageXml_3.UnderlyingXmlDocument);
                    if ((__s_sm1 != null)) {
                        __s_sm1.__finishMessageXml_3 = null;
                    }
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__mv31)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__pp_sm.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Any message already in the field has its context reference released before
                    // the field is overwritten, so references stay balanced.
                    if ((__s_sm1.__SelfFinishMessage_Out_3 != null)) {
                        ctxt.UnrefMessage(__s_sm1.__SelfFinishMessage_Out_3);
                    }
                    __s_sm1.__SelfFinishMessage_Out_3 = __mv31;
                    // The new message gets one context reference here, which case 8 releases once
                    // the nested scope that sends it has finished.
                    ctxt.RefMessage(__s_sm1.__SelfFinishMessage_Out_3);
                    __s_sm1.__SelfFinishMessage_Out_3.ConstructionCompleteEvent();
                    if (this.PostProgressInc(s, ctxt, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!this.PreProgressInc(s, ctxt, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The End|Construct tracking event lists the finished message itself in its
                    // Messages collection.
                    Microsoft.XLANGs.RuntimeTypes.EventData __ed0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __ed0.Messages.Add(__s_sm1.__SelfFinishMessage_Out_3);
                    this.Tracker.FireEvent(__eventLocations[179], __ed0, this._stateMgrs[16].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(s, ctxt, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[180], __eventData[1], this._stateMgrs[16].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // A new state manager for the nested scope replaces the slot 17 entry; segment
                    // 22 and its catch handler, segment 23, read the nested scope from that slot.
                    __s_sm2 = new Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope9_17(this);
                    this._stateMgrs[17] = __s_sm2;
                    if (this.PostProgressInc(s, ctxt, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    // After StartContext, Progress moves to 8 and the method returns Blocked, so
                    // it does no more work until it is called again after segment 22 calls
                    // PredecessorDone on it.
                    __s_sm1.StartContext(s, __s_sm2);
                    if (!this.PostProgressInc(s, ctxt, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!this.PreProgressInc(s, ctxt, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // By case 8 the nested scope has finished sending, so the message can be
                    // released from the slot 16 scope; the null checks let this step pass when the
                    // field is already empty.
                    if (((__s_sm1 != null) 
                                && (__s_sm1.__SelfFinishMessage_Out_3 != null))) {
                        __s_sm1.UnrefMessage(__s_sm1.__SelfFinishMessage_Out_3);
                        __s_sm1.__SelfFinishMessage_Out_3 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[189], __eventData[3], this._stateMgrs[16].TrackDataStream);
                    __s_sm2.Finally();
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // If cleanup is not yet possible, the method returns Blocked without recording
                    // new progress, so the next call retries case 9.
                    if (!__s_sm1.CleanupAndPrepareToCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(s, ctxt, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    break;
                // A pass through case 9 and a resume at Progress 10 both fall through to the
                // commit step below. Progress 11 means OnCommit already ran, so control skips to
                // SegmentDone. Any other value only returns Completed.
                case 10:
                    break;
                case 11:
                    goto seg_10_11;
                default:
                    goto seg_internal_end;
            }
            // Progress is recorded as 11 before OnCommit, so a resume after this point lands on
            // seg_10_11 and does not commit a second time.
            if (!this.PreProgressInc(s, ctxt, 11)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            __s_sm1.OnCommit();
            seg_10_11:
            s.SegmentDone();
            // Segment 20 is notified through PredecessorDone, the same way segment 22 notifies
            // this method when its scope ends.
            this._segments[20].PredecessorDone(this);
            seg_internal_end:
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of the slot 17 scope opened by segment 21: it prepares a pending commit, sends the
        /// message built by segment 21, then commits and notifies segment 21. Progress follows the
        /// same resume rules as segment 21, and stopOn is checked only after the send.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment22(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = this._segments[22];
            // Slot 17 is the context here, but the message to send lives on the parent scope at
            // slot 16, so both state managers are fetched.
            Microsoft.XLANGs.Core.Context ctxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[17]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0 __pp_sm = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0)(this._stateMgrs[0]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope8_16 __s_sm1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope8_16)(this._stateMgrs[16]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope9_17 __s_sm2 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope9_17)(this._stateMgrs[17]));
            switch (s.Progress) {
                case 0:
                    ctxt.PrologueCompleted = true;
                    if (this.PostProgressInc(s, ctxt, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(s, ctxt, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[182], __eventData[6], this._stateMgrs[17].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // The send waits until PrepareToPendingCommit succeeds. On false the method
                    // returns Blocked with Progress still 2, so the next call retries this check.
                    if (!__s_sm2.PrepareToPendingCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(s, ctxt, 3)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    if (!this.PreProgressInc(s, ctxt, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.PortBase)(this.ActionDirectBoundOutPort)).SendMessage(0, __s_sm1.__SelfFinishMessage_Out_3, null, null, __s_sm2, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // When the caller's stopOn includes OutgoingRqst, the method returns right
                    // after the send; otherwise it goes on to case 4 in the same call.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) 
                                != 0)) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(s, ctxt, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The End|SendMessage event records both the sent message and the port name.
                    Microsoft.XLANGs.RuntimeTypes.EventData __ed1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __ed1.Messages.Add(__s_sm1.__SelfFinishMessage_Out_3);
                    __ed1.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[183], __ed1, this._stateMgrs[17].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // The commit steps follow the pattern of segment 21: Blocked retries cleanup,
                    // Progress 6 commits, and Progress 7 skips the OnCommit call that already ran.
                    if (!__s_sm2.CleanupAndPrepareToCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(s, ctxt, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    break;
                case 6:
                    break;
                case 7:
                    goto seg_6_7;
                default:
                    goto seg_internal_end;
            }
            if (!this.PreProgressInc(s, ctxt, 7)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            __s_sm2.OnCommit();
            seg_6_7:
            s.SegmentDone();
            // This notification lets segment 21 resume at case 8, where it releases the sent
            // message and calls Finally on this scope.
            this._segments[21].PredecessorDone(this);
            seg_internal_end:
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for the slot 17 scope that segment 22 runs in. It tests the inner
        /// exception of the stored persistence exception. A PublishMessageException is absorbed and
        /// the handler ends, while any other type makes the handler rethrow the whole persistence
        /// exception.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment23(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = this._segments[23];
            Microsoft.XLANGs.Core.Context ctxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[17]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope9_17 __s_sm2 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope9_17)(this._stateMgrs[17]));
            switch (s.Progress) {
                case 0:
                    // Opens the handler for scope 17. On the absorbing path it is paired with
                    // OnEndCatchHandler(17, s) in case 9.
                    this.OnBeginCatchHandler(17);
                    if (this.PostProgressInc(s, ctxt, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(s, ctxt, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[184], __eventData[18], this._stateMgrs[17].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(s, ctxt, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[185], __eventData[5], this._stateMgrs[17].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The type test is exact, because GetType is compared with typeof. A subclass
                    // of PublishMessageException therefore fails the test and takes the rethrow
                    // path.
                    bool __condition_0 = (((System.Exception)(__s_sm2.__persistenceException_0.InnerException)).GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    if (__condition_0) {
                        if (this.PostProgressInc(s, ctxt, 4)) {
                            goto case 4;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    else {
                        // A non-matching exception passes through case 5, which fires one more
                        // tracking event, and then case 6, which rethrows.
                        if (this.PostProgressInc(s, ctxt, 5)) {
                            goto case 5;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    // The matching path skips cases 5 and 6 and goes straight to case 7.
                    if (this.PostProgressInc(s, ctxt, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5:
                    if (!this.PreProgressInc(s, ctxt, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[186], __eventData[22], this._stateMgrs[17].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // The outer persistence exception is rethrown, not its inner exception;
                    // Progress stays at 6, and none of the closing steps run.
                    throw __s_sm2.__persistenceException_0;
                case 7:
                    if (!this.PreProgressInc(s, ctxt, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // On the absorbing path the stored exception is cleared so the scope state no
                    // longer holds it.
                    if ((__s_sm2 != null)) {
                        __s_sm2.__persistenceException_0 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[187], __eventData[7], this._stateMgrs[17].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!this.PreProgressInc(s, ctxt, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[188], __eventData[19], this._stateMgrs[17].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // The exception variable is cleared before OnEndCatchHandler closes the
                    // handler and the segment is marked done.
                    __s_sm2.__exv__ = null;
                    this.OnEndCatchHandler(17, s);
                    s.SegmentDone();
                    break;
            }
            // Completed is also returned for any Progress value that matches no case.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for the transaction scope at slot 4. If the child scope at slot 7 had
        /// succeeded, its compensation runs first. A new scope at slot 18 is then opened and waited
        /// on, and finally termination is requested with the stored rollback exception's message.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment24(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = this._segments[24];
            Microsoft.XLANGs.Core.Context ctxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4 __s_sm1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7 __sm = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope10_18 __s_sm2 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope10_18)(this._stateMgrs[18]));
            switch (s.Progress) {
                case 0:
                    // Opens the handler for scope 4; ctxt and __s_sm1 both refer to that scope,
                    // and __s_sm2 is the slot 18 scope that case 9 creates.
                    this.OnBeginCatchHandler(4);
                    if (this.PostProgressInc(s, ctxt, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(s, ctxt, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[193], __eventData[18], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(s, ctxt, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[194], __eventData[5], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // _stateSucceeded[7] decides whether compensation is needed: true leads
                    // through cases 4 to 6, and false jumps to case 7 without compensating.
                    bool __condition_2 = _stateSucceeded[7];
                    if (__condition_2) {
                        if (this.PostProgressInc(s, ctxt, 4)) {
                            goto case 4;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    else {
                        if (this.PostProgressInc(s, ctxt, 7)) {
                            goto case 7;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    if (!this.PreProgressInc(s, ctxt, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[195], __eventData[24], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])).RunChildCompensation(s, 7, false, ((object[])(null)));
                    if (!this.PostProgressInc(s, ctxt, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 6:
                    // Case 6 fires its tracking event without a PreProgressInc or debugger check,
                    // then moves on to case 7.
                    this.Tracker.FireEvent(__eventLocations[196], __eventData[25], this._stateMgrs[4].TrackDataStream);
                    if (this.PostProgressInc(s, ctxt, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    if (!this.PreProgressInc(s, ctxt, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[197], __eventData[7], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!this.PreProgressInc(s, ctxt, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[198], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // A new state manager replaces the slot 18 entry; segment 25 uses that slot as
                    // its context.
                    __s_sm2 = new Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope10_18(this);
                    this._stateMgrs[18] = __s_sm2;
                    if (this.PostProgressInc(s, ctxt, 10)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    // As in segment 21, StartContext is followed by Blocked. Segment 25 calls
                    // PredecessorDone on this segment when it finishes, and this method then
                    // resumes at case 11.
                    __s_sm1.StartContext(s, __s_sm2);
                    if (!this.PostProgressInc(s, ctxt, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 11:
                    if (!this.PreProgressInc(s, ctxt, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[213], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    // Finally is called on the slot 18 scope right after its end event is tracked.
                    __s_sm2.Finally();
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 12;
                case 12:
                    if (!this.PreProgressInc(s, ctxt, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[214], __eventData[10], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    // The rollback exception's Message is read for RequestTerminate before the
                    // field is cleared below. This path marks the segment done and returns
                    // Completed without calling OnEndCatchHandler.
                    this.RequestTerminate(__s_sm1, __s_sm1.__eRollbackException_1.Message);
                    s.SegmentDone();
                    if ((__s_sm1 != null)) {
                        __s_sm1.__eRollbackException_1 = null;
                    }
                    break;
                // Cases 14 and 15 close the handler the way segment 23 does: they clear the
                // exception variable, call OnEndCatchHandler(4, s) and mark the segment done.
                case 14:
                    if (!this.PreProgressInc(s, ctxt, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[215], __eventData[19], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    __s_sm1.__exv__ = null;
                    this.OnEndCatchHandler(4, s);
                    s.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of the slot 18 scope opened by segment 24, laid out like segment 21. It builds
        /// SelfFinishMessage_Out_5 from the same template, opens the nested scope at slot 19 and
        /// blocks on it, then releases the message, commits and notifies segment 24.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment25(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = this._segments[25];
            Microsoft.XLANGs.Core.Context ctxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[18]));
            // __pp_sm at slot 1 supplies the activation message; __s_sm1 is the child scope at
            // slot 19, which case 6 replaces with a new one.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 __pp_sm = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope11_19 __s_sm1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope11_19)(this._stateMgrs[19]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4 __sm = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope10_18 __s_sm2 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope10_18)(this._stateMgrs[18]));
            switch (s.Progress) {
                case 0:
                    __s_sm2.__finishMessageXml_5 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ctxt.PrologueCompleted = true;
                    if (this.PostProgressInc(s, ctxt, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    __s_sm2.__finishMessageXml_5.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(s, ctxt, 2)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!this.PreProgressInc(s, ctxt, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[201], __eventData[4], this._stateMgrs[18].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The construction matches case 3 of segment 21, but the message is named
                    // SelfFinishMessage_Out_5 and stored on the slot 18 scope.
                    Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __mv51 = new Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_5", __s_sm2);
                    __s_sm2.__finishMessageXml_5.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMe" +
                            "ssageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanc" +
                            "eID> </HwsSection> </HwsMessage>");
                    __mv51.part.LoadFrom(__s_sm2.__finishMessageXml_5.UnderlyingXmlDocument);
                    if ((__s_sm2 != null)) {
                        __s_sm2.__finishMessageXml_5 = null;
                    }
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__mv51)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__pp_sm.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    if ((__s_sm2.__SelfFinishMessage_Out_5 != null)) {
                        ctxt.UnrefMessage(__s_sm2.__SelfFinishMessage_Out_5);
                    }
                    __s_sm2.__SelfFinishMessage_Out_5 = __mv51;
                    ctxt.RefMessage(__s_sm2.__SelfFinishMessage_Out_5);
                    __s_sm2.__SelfFinishMessage_Out_5.ConstructionCompleteEvent();
                    if (this.PostProgressInc(s, ctxt, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!this.PreProgressInc(s, ctxt, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __ed2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __ed2.Messages.Add(__s_sm2.__SelfFinishMessage_Out_5);
                    this.Tracker.FireEvent(__eventLocations[202], __ed2, this._stateMgrs[18].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(s, ctxt, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[203], __eventData[1], this._stateMgrs[18].TrackDataStream);
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    __s_sm1 = new Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope11_19(this);
                    this._stateMgrs[19] = __s_sm1;
                    if (this.PostProgressInc(s, ctxt, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    // The child scope at slot 19 is started and the method blocks; case 8 runs
                    // when the method is called again after the child is done.
                    __s_sm2.StartContext(s, __s_sm1);
                    if (!this.PostProgressInc(s, ctxt, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!this.PreProgressInc(s, ctxt, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (((__s_sm2 != null) 
                                && (__s_sm2.__SelfFinishMessage_Out_5 != null))) {
                        __s_sm2.UnrefMessage(__s_sm2.__SelfFinishMessage_Out_5);
                        __s_sm2.__SelfFinishMessage_Out_5 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[212], __eventData[3], this._stateMgrs[18].TrackDataStream);
                    // Finally on the slot 19 scope comes after SelfFinishMessage_Out_5 has been
                    // released from the parent scope.
                    __s_sm1.Finally();
                    if (base.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    if (!__s_sm2.CleanupAndPrepareToCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(s, ctxt, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    break;
                case 10:
                    break;
                case 11:
                    goto seg_10_11;
                default:
                    goto seg_internal_end;
            }
            if (!this.PreProgressInc(s, ctxt, 11)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            __s_sm2.OnCommit();
            seg_10_11:
            s.SegmentDone();
            // Segment 24 is notified so it can resume at case 11, close this scope and go on to
            // the terminate request.
            this._segments[24].PredecessorDone(this);
            seg_internal_end:
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
