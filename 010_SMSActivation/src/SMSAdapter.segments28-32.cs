/*
 * Five resumable step methods of the SMSAdapter orchestration, each driven by segment.Progress so
 * that a call re-enters at its recorded step and returns a StopConditions value: paused, at a
 * breakpoint, blocked, after an outgoing request, or completed. segment28 and segment32 build a
 * Hws_Finish message in scopes 20 and 22, then start nested scopes 21 and 23. segment29 is the
 * body of scope 21; it sends the scope-20 message and then signals segment 28. segment30 is the
 * catch handler of scope 21, and segment31 is the catch handler of scope 4; segment31 may
 * compensate scope 7 and runs scope 22. Scopes and their variables are shared through the numbered
 * _stateMgrs slots.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    
    
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        
        /// <summary>
        /// Runs in scope 20. It builds __SelfFinishMessage_Out_5, starts scope 21 and blocks. On
        /// re-entry at step 8 it releases the message, finalizes scope 21, commits scope 20 and
        /// signals segment 27. Each number passed to PreProgressInc or PostProgressInc is the case
        /// a later call resumes at, so a false result returns Paused without losing the place.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment28(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[28];
            // Slot 20 is used both as the Context whose progress is recorded and as the
            // ____scope8_20 that holds this scope's variables. The local stateManagerN names do
            // not follow slot numbers: here stateManager0 is slot 20 and stateManager11 is slot
            // 21, and other methods bind the same names to other slots.
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[20]));
            ____scope8_20 stateManager0 = ((____scope8_20)(this._stateMgrs[20]));
            __TransactForParallelStatement_4 stateManager5 = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __SMSAdapter_1 stateManager6 = ((__SMSAdapter_1)(this._stateMgrs[1]));
            // Read at entry, before step 6 stores a new manager in slot 21. A call resuming at
            // step 8 therefore picks up the scope-21 manager created by step 6 on an earlier call.
            ____scope9_21 stateManager11 = ((____scope9_21)(this._stateMgrs[21]));
            // Dispatches on the saved step. Every case either returns or jumps with goto case, so
            // an uninterrupted call runs from its saved step through to step 11 in one pass.
            switch (segment.Progress) {
                case 0:
                    // The proxy made in step 0 holds the XML document only until step 3 has loaded
                    // it into the message part.
                    stateManager0.__finishMessageXml_5 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    context.PrologueCompleted = true;
                    // PostProgressInc comes after the step's work, so the counter reaches 1 only
                    // once the proxy exists. On false the method stops with Paused.
                    if (!this.PostProgressInc(segment, context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    stateManager0.__finishMessageXml_5.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (!this.PostProgressInc(segment, context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // PreProgressInc moves the counter to 3 before the tracking event fires. A
                    // call resuming after the breakpoint return below therefore starts at case 3
                    // and does not fire the event again.
                    if (!this.PreProgressInc(segment, context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[242], __eventData[4], this._stateMgrs[20].TrackDataStream);
                    // Under a debugger the method returns InBreakpoint right after the event, with
                    // progress already pointing at the next step.
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The message is built in a temporary and only stored in the scope variable
                    // once its body and ScheduleInstanceID property are both set.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_5_temp_1 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_5", stateManager0);
                    // The body always comes from this fixed literal. No later step changes its
                    // ActionInstanceID text, so between instances only the promoted
                    // ScheduleInstanceID differs.
                    stateManager0.__finishMessageXml_5.UnderlyingXmlDocument.LoadXml(@"<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    __SelfFinishMessage_Out_5_temp_1.part.LoadFrom(stateManager0.__finishMessageXml_5.UnderlyingXmlDocument);
                    // The proxy is dropped as soon as its document has been loaded into the
                    // message part, so scope 20 no longer holds the XML document after step 3.
                    stateManager0.__finishMessageXml_5 = null;
                    // Copies ScheduleInstanceID from __ActivationMessage in slot 1 (stateManager6)
                    // onto the new message as a promoted property. The cast requires the stored
                    // value to be a string.
                    __SelfFinishMessage_Out_5_temp_1.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(stateManager6.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Any message already in the variable is unreferenced before it is replaced.
                    // This keeps each RefMessage paired with exactly one UnrefMessage.
                    if ((stateManager0.__SelfFinishMessage_Out_5 != null)) {
                        stateManager0.UnrefMessage(stateManager0.__SelfFinishMessage_Out_5);
                    }
                    stateManager0.__SelfFinishMessage_Out_5 = __SelfFinishMessage_Out_5_temp_1;
                    stateManager0.RefMessage(stateManager0.__SelfFinishMessage_Out_5);
                    stateManager0.__SelfFinishMessage_Out_5.ConstructionCompleteEvent();
                    if (!this.PostProgressInc(segment, context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(segment, context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The tracking record for the end of the construct step carries the newly
                    // built message.
                    Microsoft.XLANGs.RuntimeTypes.EventData schedMsgEventData_243 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    schedMsgEventData_243.Messages.Add(stateManager0.__SelfFinishMessage_Out_5);
                    this.Tracker.FireEvent(__eventLocations[243], schedMsgEventData_243, this._stateMgrs[20].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(segment, context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[244], __eventData[1], this._stateMgrs[20].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Step 6 creates the scope-21 state manager and stores it in slot 21.
                    // segment29 and segment30 read it from there as their context, and so does
                    // this method when it resumes at step 8.
                    stateManager11 = new ____scope9_21(this);
                    this._stateMgrs[21] = stateManager11;
                    if (!this.PostProgressInc(segment, context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // Starts scope 21 as a child of scope 20. The counter is then set to 8 before
                    // the method returns Blocked.
                    stateManager0.StartContext(segment, stateManager11);
                    if (!this.PostProgressInc(segment, context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The segment stays parked here until it is called again. segment29 calls
                    // PredecessorDone on segment 28 when scope 21's body finishes, and the next
                    // call resumes at case 8.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!this.PreProgressInc(segment, context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Releases the finish message once scope 21 has run. The inner check makes
                    // this a no-op if the variable is already cleared.
                    if ((null != stateManager0)) {
                        if ((stateManager0.__SelfFinishMessage_Out_5 != null)) {
                            stateManager0.UnrefMessage(stateManager0.__SelfFinishMessage_Out_5);
                            stateManager0.__SelfFinishMessage_Out_5 = null;
                        }
                    }
                    this.Tracker.FireEvent(__eventLocations[253], __eventData[3], this._stateMgrs[20].TrackDataStream);
                    // Finally on the scope-21 manager runs only after the message has been
                    // released and the tracking event has fired.
                    stateManager11.Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Commit has two stages. If CleanupAndPrepareToCommit returns false, the
                    // method returns Blocked with progress still at 9, so the next call retries
                    // this step. OnCommit runs in step 10 only after that succeeds.
                    if (!stateManager0.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, context, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!this.PreProgressInc(segment, context, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    stateManager0.OnCommit();
                    goto case 11;
                case 11:
                    // Marks this segment finished and notifies segment 27 through PredecessorDone.
                    segment.SegmentDone();
                    this._segments[27].PredecessorDone(this);
                    break;
            }
            // Reached through the break in step 11, or when Progress matches no case. Every other
            // exit returns its own StopConditions value above.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of scope 21, started by segment28. It prepares a pending commit, sends scope 20's
        /// __SelfFinishMessage_Out_5 on ActionDirectBoundOutPort, commits scope 21, and then
        /// signals segment 28, which is blocked at its step 8.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment29(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[29];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[21]));
            __SMSAdapter_root_0 stateManager0 = ((__SMSAdapter_root_0)(this._stateMgrs[0]));
            ____scope9_21 stateManager11 = ((____scope9_21)(this._stateMgrs[21]));
            // Here stateManager5 is slot 20 (____scope8_20), the scope that owns the message being
            // sent. It is not the slot-4 manager that the same name means in segment28.
            ____scope8_20 stateManager5 = ((____scope8_20)(this._stateMgrs[20]));
            switch (segment.Progress) {
                case 0:
                    context.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(segment, context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[246], __eventData[6], this._stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // PrepareToPendingCommit must succeed before the send. On false the method
                    // returns Blocked with progress still at 2, and the step is retried on the
                    // next call.
                    if (!stateManager11.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    // Progress moves to 4 before SendMessage. A call resuming after the
                    // OutgoingRqst return therefore continues at the tracking step and does not
                    // send the message a second time.
                    if (!this.PreProgressInc(segment, context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends on operation 0 of the port inside scope 21's context, with the
                    // NextActivityPersists flag.
                    this.ActionDirectBoundOutPort.SendMessage(0, stateManager5.__SelfFinishMessage_Out_5, null, null, stateManager11, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // Only when the caller's stopOn includes OutgoingRqst does the method return
                    // that flag right after the send. Otherwise it goes straight on to step 4 in
                    // the same call.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) 
                        != 0)) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(segment, context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData schedMsgEventData_247 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    schedMsgEventData_247.Messages.Add(stateManager5.__SelfFinishMessage_Out_5);
                    // The port name is recorded on the end-of-send tracking record, along with the
                    // message that was sent.
                    schedMsgEventData_247.PortName = @"ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[247], schedMsgEventData_247, this._stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // The same two-stage commit as in segment28, applied to scope 21. On a false
                    // result it returns Blocked and retries at step 5.
                    if (!stateManager11.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(segment, context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    stateManager11.OnCommit();
                    goto case 7;
                case 7:
                    segment.SegmentDone();
                    // Signals segment 28, which returned Blocked after starting this scope and
                    // resumes at its step 8.
                    this._segments[28].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler of scope 21. It reads the scope's caught __persistenceException_0 and
        /// either handles it, when the inner exception is exactly PublishMessageException, or
        /// rethrows it.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment30(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[30];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[21]));
            ____scope9_21 stateManager11 = ((____scope9_21)(this._stateMgrs[21]));
            switch (segment.Progress) {
                case 0:
                    // Opens the catch handler for scope 21. OnEndCatchHandler(21) at step 9 closes
                    // it, but only on the handled path.
                    this.OnBeginCatchHandler(21);
                    if (!this.PostProgressInc(segment, context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(segment, context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[248], __eventData[21], this._stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(segment, context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[249], __eventData[5], this._stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Compares Type objects by reference, so a subclass of PublishMessageException
                    // does not match. The check reads InnerException directly and so needs the
                    // caught exception to carry one. Example: an inner PublishMessageException
                    // takes steps 4 then 7; an inner exception of any other type takes step 5 and
                    // is rethrown at step 6.
                    bool isPublishFailure = ((object)(stateManager11.__persistenceException_0.InnerException.GetType())
                                == (object)typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    // Not a publish failure: the method advances to step 5, which fires a tracking
                    // event before step 6 rethrows.
                    if (!isPublishFailure) {
                        if (!this.PostProgressInc(segment, context, 5)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 5;
                    }
                    if (!this.PostProgressInc(segment, context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                // Step 4 only redirects to step 7, the start of the handled path.
                case 4:
                    if (!this.PostProgressInc(segment, context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 5:
                    if (!this.PreProgressInc(segment, context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[250], __eventData[16], this._stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Rethrows the exception object held in scope 21, with progress already set to
                    // 6. This path never reaches OnEndCatchHandler or SegmentDone.
                    throw stateManager11.__persistenceException_0;
                case 7:
                    if (!this.PreProgressInc(segment, context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if ((null != stateManager11)) {
                        // On the handled path the stored exception is cleared, so the scope no
                        // longer holds it.
                        stateManager11.__persistenceException_0 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[251], __eventData[7], this._stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!this.PreProgressInc(segment, context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[252], __eventData[24], this._stateMgrs[21].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Clears __exv__ before OnEndCatchHandler(21) closes the handler and
                    // SegmentDone marks the segment finished. Unlike the scope-body segments, this
                    // one signals no predecessor.
                    stateManager11.__exv__ = null;
                    this.OnEndCatchHandler(21, segment);
                    segment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler of scope 4 (__TransactForParallelStatement_4, slot 4). If child scope 7
        /// had succeeded, it first compensates that scope. It then runs the new scope 22, whose
        /// body is segment32, and calls ExceptionRaised on scope 4 before closing the handler.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment31(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[31];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            __TransactForParallelStatement_4 stateManager5 = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __TransactAllActionSpecificLogic_7 stateManager9 = ((__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            ____scope10_22 stateManager13 = ((____scope10_22)(this._stateMgrs[22]));
            switch (segment.Progress) {
                case 0:
                    // Opens the slot-4 catch handler. Step 15 closes it with OnEndCatchHandler(4).
                    this.OnBeginCatchHandler(4);
                    if (!this.PostProgressInc(segment, context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(segment, context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[257], __eventData[21], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(segment, context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[258], __eventData[5], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // _stateSucceeded[7] selects the path, and only a scope that succeeded is
                    // compensated. When it is true the steps run 4, 5, block, then 6 and 7. When
                    // it is false the method skips straight to step 7.
                    bool isTransactSucceeded = this._stateSucceeded[7];
                    if (!isTransactSucceeded) {
                        if (!this.PostProgressInc(segment, context, 7)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 7;
                    }
                    if (!this.PostProgressInc(segment, context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(segment, context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[259], __eventData[30], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])).RunChildCompensation(segment, 7, false, null);
                    if (!this.PostProgressInc(segment, context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 6:
                    this.Tracker.FireEvent(__eventLocations[260], __eventData[31], this._stateMgrs[4].TrackDataStream);
                    if (!this.PostProgressInc(segment, context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(segment, context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[261], __eventData[7], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!this.PreProgressInc(segment, context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[262], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Creates the scope-22 state manager in slot 22, where segment32 reads it as
                    // its context.
                    stateManager13 = new ____scope10_22(this);
                    this._stateMgrs[22] = stateManager13;
                    if (!this.PostProgressInc(segment, context, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    // Starts scope 22 under scope 4 and blocks with progress at 11. segment32
                    // calls PredecessorDone on segment 31 when it finishes, and this handler then
                    // resumes at step 11.
                    stateManager5.StartContext(segment, stateManager13);
                    if (!this.PostProgressInc(segment, context, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 11:
                    if (!this.PreProgressInc(segment, context, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[277], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    // Finalizes scope 22 once its body has completed.
                    stateManager13.Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 12;
                case 12:
                    if (!this.PreProgressInc(segment, context, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[278], __eventData[16], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    // ExceptionRaised on scope 4 runs only after any compensation of scope 7 and
                    // after scope 22 have both finished.
                    stateManager5.ExceptionRaised();
                    if (!this.PostProgressInc(segment, context, 14)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    if (!this.PreProgressInc(segment, context, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[279], __eventData[24], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    // Clears scope 4's __exv__ before closing the slot-4 catch handler and marking
                    // this segment finished.
                    stateManager5.__exv__ = null;
                    this.OnEndCatchHandler(4, segment);
                    segment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Runs in scope 22, started by segment31's catch handler. It builds
        /// __SelfFinishMessage_Out_4 the same way segment28 builds its message, starts scope 23 and
        /// blocks. On re-entry it releases the message, finalizes scope 23, commits scope 22 and
        /// signals segment 31.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment32(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[32];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[22]));
            __TransactForParallelStatement_4 stateManager5 = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __SMSAdapter_1 stateManager6 = ((__SMSAdapter_1)(this._stateMgrs[1]));
            ____scope10_22 stateManager13 = ((____scope10_22)(this._stateMgrs[22]));
            // Read at entry, but it only holds the right manager on re-entry at step 8, after step
            // 6 has stored the scope-23 manager in slot 23.
            ____scope11_23 stateManager15 = ((____scope11_23)(this._stateMgrs[23]));
            switch (segment.Progress) {
                case 0:
                    // As in segment28, the proxy exists only from step 0 until the XML has been
                    // loaded into the message part in step 3.
                    stateManager13.__finishMessageXml_4 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    context.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, context, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    stateManager13.__finishMessageXml_4.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (!this.PostProgressInc(segment, context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(segment, context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[265], __eventData[4], this._stateMgrs[22].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_4_temp_2 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_4", stateManager13);
                    // Uses the same fixed literal as segment28. The only per-instance value is the
                    // ScheduleInstanceID set on the next line.
                    stateManager13.__finishMessageXml_4.UnderlyingXmlDocument.LoadXml(@"<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    __SelfFinishMessage_Out_4_temp_2.part.LoadFrom(stateManager13.__finishMessageXml_4.UnderlyingXmlDocument);
                    stateManager13.__finishMessageXml_4 = null;
                    // Reads ScheduleInstanceID from the same slot-1 activation message as
                    // segment28, so both finish messages carry the same value.
                    __SelfFinishMessage_Out_4_temp_2.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(stateManager6.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Releases any earlier message in the variable before replacing it, so
                    // references stay paired.
                    if ((stateManager13.__SelfFinishMessage_Out_4 != null)) {
                        stateManager13.UnrefMessage(stateManager13.__SelfFinishMessage_Out_4);
                    }
                    stateManager13.__SelfFinishMessage_Out_4 = __SelfFinishMessage_Out_4_temp_2;
                    stateManager13.RefMessage(stateManager13.__SelfFinishMessage_Out_4);
                    stateManager13.__SelfFinishMessage_Out_4.ConstructionCompleteEvent();
                    if (!this.PostProgressInc(segment, context, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(segment, context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData schedMsgEventData_266 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    schedMsgEventData_266.Messages.Add(stateManager13.__SelfFinishMessage_Out_4);
                    this.Tracker.FireEvent(__eventLocations[266], schedMsgEventData_266, this._stateMgrs[22].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(segment, context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[267], __eventData[1], this._stateMgrs[22].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    stateManager15 = new ____scope11_23(this);
                    this._stateMgrs[23] = stateManager15;
                    if (!this.PostProgressInc(segment, context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // Starts scope 23 under scope 22. Progress is set to 8 before the method
                    // returns Blocked, so the next call goes on to release the message.
                    stateManager13.StartContext(segment, stateManager15);
                    if (!this.PostProgressInc(segment, context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!this.PreProgressInc(segment, context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Releases the finish message once scope 23 has run. If the variable is
                    // already empty, nothing happens.
                    if ((null != stateManager13)) {
                        if ((stateManager13.__SelfFinishMessage_Out_4 != null)) {
                            stateManager13.UnrefMessage(stateManager13.__SelfFinishMessage_Out_4);
                            stateManager13.__SelfFinishMessage_Out_4 = null;
                        }
                    }
                    this.Tracker.FireEvent(__eventLocations[276], __eventData[3], this._stateMgrs[22].TrackDataStream);
                    stateManager15.Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Two-stage commit for scope 22. A false result returns Blocked with progress
                    // at 9, and OnCommit runs only after this succeeds.
                    if (!stateManager13.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, context, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!this.PreProgressInc(segment, context, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    stateManager13.OnCommit();
                    goto case 11;
                case 11:
                    segment.SegmentDone();
                    // Signals segment 31, which is blocked at its step 11 after starting this
                    // scope, so the scope-4 catch handler can carry on with Finally and
                    // ExceptionRaised.
                    this._segments[31].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
