/*
 * Runs part of the Audit orchestration as resumable steps. Each segmentNN method switches on its
 * Segment's Progress and falls through numbered cases, returning Paused, Blocked, InBreakpoint or
 * OutgoingRqst when it has to stop, then picks up at the recorded case on the next call. Segment
 * 32 sends a finish message inside context 21, and segment 33 is that context's catch handler.
 * Segment 35 builds a second finish message under context 22 and opens context 23, where segment
 * 36 sends it; segment 37 handles exceptions in context 23. Segment 34 handles an exception in
 * context 4 by compensating context 7 when it succeeded, running context 22 and then requesting
 * termination. Scope state lives in _stateMgrs slots, so each call rereads it there rather than
 * relying on locals.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using System.Resources;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.Services.ZeroTouch.BuildingBlocks;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        /// <summary>
        /// Sends the finish message held by context 20's state from inside context 21, with context
        /// 21 moved to pending commit before the send and committed after it. When the segment ends
        /// it tells segment 31 that this predecessor is done.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment32(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[32];
            // pc and sm_3_21 are the same object from _stateMgrs[21]. It is viewed as the base
            // Context for progress bookkeeping and as the scope type for the commit calls.
            Microsoft.XLANGs.Core.Context pc = (Microsoft.XLANGs.Core.Context)(_stateMgrs[21]);
            Audit.____scope12_21 sm_3_21 = (Audit.____scope12_21)(_stateMgrs[21]);
            Audit.__Audit_root_0 __root_state_0 = ((Audit.__Audit_root_0)(_stateMgrs[0]));
            Audit.____scope11_20 sm_2__root_20 = ((Audit.____scope11_20)(_stateMgrs[20]));
            // Each case is one step. goto case runs the next step in the same call, while a return
            // hands control back with Progress already pointing at the case to restart from.
            switch (s.Progress) {
                case 0:
                    // The prologue is marked complete before progress 1 is recorded, so a call
                    // that pauses here resumes at case 1 and skips this step.
                    pc.PrologueCompleted = true;
                    if (!PostProgressInc(s, pc, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // PreProgressInc records 2 before the tracking event fires. If the debugger
                    // check below then returns InBreakpoint, the next call starts at case 2 and
                    // does not fire event 249 a second time.
                    if (!PreProgressInc(s, pc, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[249], __eventData[6], _stateMgrs[21].TrackDataStream);
                    // With a debugger attached the segment stops after each tracked step. Progress
                    // already names the next case, so resuming continues from there.
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // If the scope cannot yet enter pending commit, the segment returns Blocked
                    // without advancing, so a later call retries case 2.
                    if (!sm_3_21.PrepareToPendingCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(s, pc, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!PreProgressInc(s, pc, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The message sent is the one stored on context 20's state (sm_2__root_20),
                    // but the send is bound to context 21 and to this segment, with the
                    // NextActivityPersists flag.
                    this.ActionDirectBoundOutPort.SendMessage(0, sm_2__root_20.__SelfFinishMessage_Out_3, null, null, sm_3_21, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // stopOn is the caller's bit mask. If it includes OutgoingRqst the call stops
                    // right after the send with progress already 4, so the next call begins with
                    // the send-completion tracking in case 4 and does not send again.
                    if ((0 != (stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst))) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(s, pc, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The End|SendMessage event carries the sent message and the port name, so
                    // tracking records which message left on which port.
                    Microsoft.XLANGs.RuntimeTypes.EventData __portEventData10 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __portEventData10.Messages.Add(sm_2__root_20.__SelfFinishMessage_Out_3);
                    __portEventData10.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[250], __portEventData10, _stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // Same retry rule as case 2: returning Blocked leaves progress at 5, and case
                    // 5 runs again on the next call.
                    if (!sm_3_21.CleanupAndPrepareToCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(s, pc, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!PreProgressInc(s, pc, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // OnCommit runs only after progress 7 has been recorded, so a resume lands on
                    // case 7 and skips this commit step.
                    sm_3_21.OnCommit();
                    goto case 7;
                case 7:
                    s.SegmentDone();
                    // Finishing this segment releases segment 31, which waits on it as a
                    // predecessor.
                    _segments[31].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for context 21. It tracks the catch, then inspects the stored persistence
        /// exception. When the inner exception is exactly PublishMessageException it clears the
        /// exception and closes the handler. Any other inner exception is rethrown.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment33(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[33];
            Microsoft.XLANGs.Core.Context pc = (Microsoft.XLANGs.Core.Context)(_stateMgrs[21]);
            Audit.____scope12_21 sm_3_21 = (Audit.____scope12_21)(_stateMgrs[21]);
            switch (s.Progress) {
                case 0:
                    // OnBeginCatchHandler(21) opens the handler before any progress is recorded,
                    // and case 9 closes it with OnEndCatchHandler(21, s).
                    OnBeginCatchHandler(21);
                    if (!PostProgressInc(s, pc, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!PreProgressInc(s, pc, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[251], __eventData[18], _stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!PreProgressInc(s, pc, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[252], __eventData[5], _stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The runtime type must equal PublishMessageException exactly, so a type
                    // derived from it takes the rethrow path. Example: an inner
                    // PublishMessageException makes the condition true, which leads through case 4
                    // to case 7; any other type leads to case 5 and then case 6.
                    bool condition_0 = (sm_3_21.__persistenceException_0.InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    if (!condition_0) {
                        if (!PostProgressInc(s, pc, 5)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 5;
                    }
                    else {
                        if (!PostProgressInc(s, pc, 4)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 4;
                    }
                case 4:
                    // The swallow path records 7 directly, which skips the tracking and rethrow in
                    // cases 5 and 6.
                    if (!PostProgressInc(s, pc, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 5:
                    // Progress 6 is recorded before tracking event 253 fires, so a call that stops
                    // at the debugger check resumes straight at the throw without firing the event
                    // again.
                    if (!PreProgressInc(s, pc, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[253], __eventData[28], _stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // The stored persistence exception object itself is rethrown, so every case
                    // that fails the test in case 3 leaves this handler as an exception.
                    throw sm_3_21.__persistenceException_0;
                case 7:
                    if (!PreProgressInc(s, pc, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Clearing the stored exception on the swallow path means context 21's state
                    // no longer holds it once the handler ends.
                    if (sm_3_21 != null) {
                        sm_3_21.__persistenceException_0 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[254], __eventData[7], _stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!PreProgressInc(s, pc, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[255], __eventData[19], _stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // __exv__ is cleared before OnEndCatchHandler closes the handler. Unlike
                    // segment 32, this segment notifies no predecessor when it is done.
                    sm_3_21.__exv__ = null;
                    OnEndCatchHandler(21, s);
                    s.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for context 4. If context 7 succeeded, it first runs compensation for it
        /// and waits. It then creates context 22 and starts it, waiting until segment 35 reports
        /// back. Finally it requests termination with the stored rollback exception's message.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment34(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[34];
            // Progress is kept against context 4, while context 22's state is reread from
            // _stateMgrs[22] on every call. Case 9 stores a fresh object there, so after the
            // Blocked return in case 10 the next call sees the new scope in case 11.
            Microsoft.XLANGs.Core.Context pc = (Microsoft.XLANGs.Core.Context)(_stateMgrs[4]);
            Audit.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic7_state = ((Audit.__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            Audit.__TransactForParallelStatement_4 sm_3_4 = ((Audit.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Audit.____scope13_22 sm_3_22 = (Audit.____scope13_22)(_stateMgrs[22]);
            switch (s.Progress) {
                case 0:
                    OnBeginCatchHandler(4);
                    if (!PostProgressInc(s, pc, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!PreProgressInc(s, pc, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[260], __eventData[18], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!PreProgressInc(s, pc, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[261], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // _stateSucceeded[7] is false when context 7 did not succeed; there is then
                    // nothing to compensate, and progress 7 skips cases 4 to 6. Example: when it
                    // is true, the condition is false and case 4 leads into compensation.
                    bool condition_0 = (_stateSucceeded[7] == false);
                    if (condition_0) {
                        if (!PostProgressInc(s, pc, 7)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 7;
                    }
                    else {
                        if (!PostProgressInc(s, pc, 4)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 4;
                    }
                case 4:
                    if (!PreProgressInc(s, pc, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[262], __eventData[30], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                // RunChildCompensation starts compensation of child context 7 on context 4.
                // Progress is set to 6 and the call returns Blocked, so the next call enters case
                // 6.
                case 5:
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).RunChildCompensation(s, 7, false, null);
                    if (!PostProgressInc(s, pc, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 6:
                    // Case 6 fires tracking event 263 and records 7; unlike its neighbours it has
                    // no debugger stop.
                    this.Tracker.FireEvent(__eventLocations[263], __eventData[31], _stateMgrs[4].TrackDataStream);
                    if (!PostProgressInc(s, pc, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!PreProgressInc(s, pc, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[264], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!PreProgressInc(s, pc, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[265], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // A new scope13_22 state replaces whatever object sat in slot 22. It is stored
                    // there before progress 10 is recorded, because the local sm_3_22 is lost when
                    // the call returns.
                    sm_3_22 = new Audit.____scope13_22(this);
                    _stateMgrs[22] = sm_3_22;
                    if (!PostProgressInc(s, pc, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    // StartContext launches context 22 under context 4, and the segment returns
                    // Blocked with progress 11. Segment 35 runs under context 22 and calls
                    // PredecessorDone on this segment when it finishes.
                    sm_3_4.StartContext(s, sm_3_22);
                    if (!PostProgressInc(s, pc, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 11:
                    if (!PreProgressInc(s, pc, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[280], __eventData[3], _stateMgrs[4].TrackDataStream);
                    // Finally on context 22 runs after the end-of-scope tracking event and before
                    // the debugger check.
                    sm_3_22.Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 12;
                case 12:
                    if (!PreProgressInc(s, pc, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[281], __eventData[10], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    // RequestTerminate receives the Message of the rollback exception stored on
                    // context 4's state. The exception is cleared only after this read and after
                    // SegmentDone, because clearing it first would leave nothing to read.
                    this.RequestTerminate(sm_3_4, sm_3_4.__eRollbackException_1.Message);
                    s.SegmentDone();
                    if (sm_3_4 != null) {
                        sm_3_4.__eRollbackException_1 = null;
                    }
                    break;
                // Cases 14 and 15 clear __exv__ and close the catch handler for context 4. Case 13
                // ends with break, so these run only when Progress is already 14 or 15.
                case 14:
                    if (!PreProgressInc(s, pc, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[282], __eventData[19], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    sm_3_4.__exv__ = null;
                    OnEndCatchHandler(4, s);
                    s.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of context 22. It builds a Hws_Finish message from a fixed XML template, stamps it
        /// with the activation message's ScheduleInstanceID and keeps it on context 22's state. It
        /// then starts context 23 and waits for segment 36. Afterwards it releases the message,
        /// cleans up, commits and reports to segment 34.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment35(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[35];
            Microsoft.XLANGs.Core.Context pc = (Microsoft.XLANGs.Core.Context)(_stateMgrs[22]);
            Audit.____scope14_23 sm_3_23 = (Audit.____scope14_23)(_stateMgrs[23]);
            Audit.__TransactForParallelStatement_4 __TransactForParallelStatement4_state = ((Audit.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Audit.__Audit_1 __root_state_1 = ((Audit.__Audit_1)(_stateMgrs[1]));
            Audit.____scope13_22 sm_2__root_22 = ((Audit.____scope13_22)(_stateMgrs[22]));
            switch (s.Progress) {
                case 0:
                    // The XML proxy is kept on context 22's state rather than in a local, because
                    // cases 0, 1 and 3 may run in separate calls after a pause.
                    sm_2__root_22.__finishMessageXml_5 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    pc.PrologueCompleted = true;
                    if (!PostProgressInc(s, pc, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    sm_2__root_22.__finishMessageXml_5.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (!PostProgressInc(s, pc, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (!PreProgressInc(s, pc, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[268], __eventData[4], _stateMgrs[22].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The new message is named "SelfFinishMessage_Out_5" and belongs to context
                    // 22's state.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish finishMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_5", sm_2__root_22);
                    // Loads a fixed Hws_Finish document. The ActionInstanceID element keeps the
                    // literal text from this template, since nothing here replaces it.
                    sm_2__root_22.__finishMessageXml_5.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSe" +
                            "ction HwsMessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection>" +
                            " </HwsMessage>");
                    // After the part loads the document, the proxy is dropped. The message's
                    // ScheduleInstanceID property is then set from the same property on the
                    // activation message held by root state 1, read with GetPropertyValueThrows
                    // and cast to string.
                    finishMessage.part.LoadFrom(sm_2__root_22.__finishMessageXml_5.UnderlyingXmlDocument);
                    sm_2__root_22.__finishMessageXml_5 = null;
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(finishMessage)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__root_state_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Any earlier message in the slot is unreferenced before the new one takes its
                    // place, and the new one is then referenced. This keeps one reference per
                    // message stored on the state.
                    if ((sm_2__root_22.__SelfFinishMessage_Out_5 != null)) {
                        sm_2__root_22.UnrefMessage(sm_2__root_22.__SelfFinishMessage_Out_5);
                    }
                    sm_2__root_22.__SelfFinishMessage_Out_5 = finishMessage;
                    sm_2__root_22.RefMessage(sm_2__root_22.__SelfFinishMessage_Out_5);
                    // ConstructionCompleteEvent marks the message as fully built; case 4 then
                    // reports it in an End|Construct tracking event.
                    sm_2__root_22.__SelfFinishMessage_Out_5.ConstructionCompleteEvent();
                    if (!PostProgressInc(s, pc, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(s, pc, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __portEventData11 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __portEventData11.Messages.Add(sm_2__root_22.__SelfFinishMessage_Out_5);
                    this.Tracker.FireEvent(__eventLocations[269], __portEventData11, _stateMgrs[22].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!PreProgressInc(s, pc, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[270], __eventData[1], _stateMgrs[22].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Same pattern as segment 34's case 9: a new scope14_23 goes into slot 23
                    // before progress 7 is recorded, so it survives the Blocked return.
                    sm_3_23 = new Audit.____scope14_23(this);
                    _stateMgrs[23] = sm_3_23;
                    if (!PostProgressInc(s, pc, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // StartContext opens context 23 under context 22, and the segment returns
                    // Blocked with progress 8. Segment 36 runs under context 23, sends the message
                    // and calls PredecessorDone on this segment.
                    sm_2__root_22.StartContext(s, sm_3_23);
                    if (!PostProgressInc(s, pc, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!PreProgressInc(s, pc, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Once context 23 has finished, context 22 releases its reference to the
                    // finish message and clears the slot. Both null checks guard the release, and
                    // Finally runs on context 23 afterwards.
                    if ((sm_2__root_22 != null) 
                                && (sm_2__root_22.__SelfFinishMessage_Out_5 != null)) {
                        sm_2__root_22.UnrefMessage(sm_2__root_22.__SelfFinishMessage_Out_5);
                        sm_2__root_22.__SelfFinishMessage_Out_5 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[279], __eventData[3], _stateMgrs[22].TrackDataStream);
                    sm_3_23.Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Returning Blocked leaves progress at 9 until the scope can clean up and
                    // prepare to commit.
                    if (!sm_2__root_22.CleanupAndPrepareToCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(s, pc, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!PreProgressInc(s, pc, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    sm_2__root_22.OnCommit();
                    goto case 11;
                case 11:
                    s.SegmentDone();
                    // Finishing releases segment 34, which started context 22 and waits on this
                    // segment.
                    _segments[34].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Sends the finish message built by segment 35 from inside context 23, using the same
        /// pending-commit, send, cleanup and commit sequence as segment 32. It then reports to
        /// segment 35.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment36(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[36];
            Microsoft.XLANGs.Core.Context pc = (Microsoft.XLANGs.Core.Context)(_stateMgrs[23]);
            Audit.__Audit_root_0 __root_state_0 = ((Audit.__Audit_root_0)(_stateMgrs[0]));
            Audit.____scope14_23 sm_3_23 = (Audit.____scope14_23)(_stateMgrs[23]);
            Audit.____scope13_22 sm_2__root_22 = ((Audit.____scope13_22)(_stateMgrs[22]));
            switch (s.Progress) {
                case 0:
                    pc.PrologueCompleted = true;
                    if (!PostProgressInc(s, pc, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!PreProgressInc(s, pc, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[272], __eventData[6], _stateMgrs[23].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!sm_3_23.PrepareToPendingCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(s, pc, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!PreProgressInc(s, pc, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The message comes from context 22's state, while the send is tied to context
                    // 23. Stopping on OutgoingRqst leaves progress 4, so a later call continues
                    // with tracking and does not resend.
                    this.ActionDirectBoundOutPort.SendMessage(0, sm_2__root_22.__SelfFinishMessage_Out_5, null, null, sm_3_23, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if ((0 != (stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst))) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 4;
                case 4:
                    if (!PreProgressInc(s, pc, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __portEventData12 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __portEventData12.Messages.Add(sm_2__root_22.__SelfFinishMessage_Out_5);
                    __portEventData12.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[273], __portEventData12, _stateMgrs[23].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // Blocked leaves progress at 5 until context 23 can clean up.
                    if (!sm_3_23.CleanupAndPrepareToCommit(s)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(s, pc, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!PreProgressInc(s, pc, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The commit follows the recording of progress 7, so a resume goes straight to
                    // SegmentDone.
                    sm_3_23.OnCommit();
                    goto case 7;
                case 7:
                    s.SegmentDone();
                    // Releases segment 35, which is waiting on context 23 at its case 8.
                    _segments[35].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for context 23. It applies the same rule as segment 33: when the inner
        /// exception is exactly PublishMessageException, it clears the stored persistence exception
        /// and closes the handler. Any other inner exception is rethrown.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment37(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment s = _segments[37];
            Microsoft.XLANGs.Core.Context pc = (Microsoft.XLANGs.Core.Context)(_stateMgrs[23]);
            Audit.____scope14_23 sm_3_23 = (Audit.____scope14_23)(_stateMgrs[23]);
            switch (s.Progress) {
                case 0:
                    OnBeginCatchHandler(23);
                    if (!PostProgressInc(s, pc, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!PreProgressInc(s, pc, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[274], __eventData[18], _stateMgrs[23].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!PreProgressInc(s, pc, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[275], __eventData[5], _stateMgrs[23].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Exact type match: an inner PublishMessageException leads to case 4 and then
                    // case 7; any other type, including a derived one, leads to cases 5 and 6.
                    bool condition_0 = (sm_3_23.__persistenceException_0.InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    if (!condition_0) {
                        if (!PostProgressInc(s, pc, 5)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 5;
                    }
                    else {
                        if (!PostProgressInc(s, pc, 4)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 4;
                    }
                case 4:
                    // Recording 7 directly skips the rethrow steps.
                    if (!PostProgressInc(s, pc, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 5:
                    if (!PreProgressInc(s, pc, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[276], __eventData[28], _stateMgrs[23].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Rethrows the stored exception object, ending the handler without closing it
                    // through OnEndCatchHandler.
                    throw sm_3_23.__persistenceException_0;
                case 7:
                    if (!PreProgressInc(s, pc, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The stored exception is cleared only on the swallow path, before the
                    // remaining tracking events fire.
                    if (sm_3_23 != null) {
                        sm_3_23.__persistenceException_0 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[277], __eventData[7], _stateMgrs[23].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!PreProgressInc(s, pc, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[278], __eventData[19], _stateMgrs[23].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // __exv__ is cleared, the handler for context 23 is closed and the segment is
                    // marked done; no predecessor is notified.
                    sm_3_23.__exv__ = null;
                    OnEndCatchHandler(23, s);
                    s.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
