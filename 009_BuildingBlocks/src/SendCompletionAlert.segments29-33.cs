/*
 * Builds a Hws_Finish message, sends it, and handles failures around that send, as resumable step
 * machines that share state through the _stateMgrs slots. segment29 builds the message in scope
 * state 19, then opens scope 20, whose body segment30 sends it through ActionDirectBoundOutPort;
 * segment31 is the catch handler of scope 20. segment32, the catch handler of state 4, may
 * compensate child 7, then opens scope 21, whose body segment33 builds another finish message and
 * opens scope 22, and finally requests termination. Each method switches on seg.Progress, so a
 * later call resumes at the step it stopped at.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System; 
    using Microsoft.XLANGs.BaseTypes; 
    using Microsoft.XLANGs.Core; 
    using System.Xml; 
    
    
    internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        
        /// <summary>
        /// Body of scope 19: stores the finish message in scope state, runs child scope 20, then
        /// releases the message and commits scope 19. Each case records the next step before it
        /// returns Paused, MayYield or InBreakpoint, so the next call's switch jumps straight to
        /// the step where it stopped. Completed is returned after step 11, and also when progress
        /// matches no case, because the switch has no default.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment29(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = this._segments[29];
            // ctx and state both read slot 19: ctx is the Context view used for progress
            // bookkeeping, and state is the typed view that holds this scope's variables.
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[19]));
            __TransactForParallelStatement_4 __parentState = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __SendCompletionAlert_1 __activationParent = ((__SendCompletionAlert_1)(this._stateMgrs[1]));
            ____scope12_19 state = ((____scope12_19)(this._stateMgrs[19]));
            // On a first call slot 20 may hold an earlier scope object, which step 6 replaces. On
            // a resumed call at step 8 this line picks up the object stored at step 6, which is
            // why step 6 writes it into the slot and not only into this local.
            ____scope13_20 __scopeState = ((____scope13_20)(this._stateMgrs[20]));
            switch (seg.Progress) {
                case 0:
                    state.__finishMessageXml_3 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ctx.PrologueCompleted = true;
                    // PostProgressInc gates each move forward: on true control falls straight
                    // through to the next case, and on false the method returns Paused and resumes
                    // at that case on the next call.
                    if (this.PostProgressInc(seg, ctx, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    state.__finishMessageXml_3.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(seg, ctx, 2)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    // PreProgressInc is checked before the step's work, so a false result pauses
                    // without firing the tracking event below.
                    if (!this.PreProgressInc(seg, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // When a debugger is attached the method returns InBreakpoint after the event;
                    // progress already points at step 3, so the next call continues with message
                    // construction.
                    this.Tracker.FireEvent(__eventLocations[234], __eventData[4], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[19])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Step 3 builds the message in one step: the message object is bound to scope
                    // state 19, its part is loaded from a fixed XML template, the proxy is
                    // dropped, and ScheduleInstanceID is copied, as a string, from the activation
                    // message held by slot 1.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish SelfFinishMessage_Out_3 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_3", state);
                    // The template is fixed text: the ActionInstanceID element always holds the
                    // literal ActionInstanceID_0, and nothing in the body is taken from the
                    // running instance.
                    state.__finishMessageXml_3.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(SelfFinishMessage_Out_3.part)).LoadFrom(state.__finishMessageXml_3.UnderlyingXmlDocument);
                    {
                        // Once the part is loaded, the proxy is no longer needed and is removed
                        // from scope state.
                        if ((state != null)) {
                            state.__finishMessageXml_3 = null;
                        }
                    }
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(SelfFinishMessage_Out_3)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((object)(((string)(__activationParent.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))))));
                    {
                        // Before the new message is stored, any message already in the field is
                        // unreferenced in the scope context, so running step 3 again does not
                        // leave the old one referenced. The new message is then referenced, and
                        // its construction is marked complete.
                        if ((state.__SelfFinishMessage_Out_3 != null)) {
                            ((Microsoft.XLANGs.Core.Context)(state)).UnrefMessage(state.__SelfFinishMessage_Out_3);
                        }
                    }
                    state.__SelfFinishMessage_Out_3 = SelfFinishMessage_Out_3;
                    ((Microsoft.XLANGs.Core.Context)(state)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(state.__SelfFinishMessage_Out_3)));
                    ((Microsoft.XLANGs.Core.XMessage)(state.__SelfFinishMessage_Out_3)).ConstructionCompleteEvent();
                    if (this.PostProgressInc(seg, ctx, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!this.PreProgressInc(seg, ctx, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    {
                        // Step 4 reports the end of message construction to the tracker and lists
                        // the message just built.
                        Microsoft.XLANGs.RuntimeTypes.EventData SendCompletionMessage_evData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        SendCompletionMessage_evData.Messages.Add(state.__SelfFinishMessage_Out_3);
                        this.Tracker.FireEvent(__eventLocations[235], SendCompletionMessage_evData, ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[19])).TrackDataStream);
                    }
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(seg, ctx, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[236], __eventData[1], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[19])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Step 6 creates child scope 20 and stores it in slot 20, where segment30 and
                    // segment31 read it and where a resumed call of this method finds it again at
                    // step 8.
                    __scopeState = new ____scope13_20(this);
                    this._stateMgrs[20] = __scopeState;
                    if (this.PostProgressInc(seg, ctx, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    ((Microsoft.XLANGs.Core.Context)(state)).StartContext(seg, __scopeState);
                    // After StartContext hands scope 20 to the runtime, the method yields with
                    // MayYield instead of continuing. segment30 ends by calling PredecessorDone on
                    // segment 29, and the next call resumes here at step 8.
                    if (!this.PostProgressInc(seg, ctx, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                case 8:
                    if (!this.PreProgressInc(seg, ctx, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    {
                        // Step 8 runs after the child scope: the finish message is released from
                        // scope 19 and its field cleared. The null checks make this a no-op when
                        // the field is already empty. Then the end event fires and Finally is
                        // called on scope 20.
                        if (state != null && state.__SelfFinishMessage_Out_3 != null) {
                            ((Microsoft.XLANGs.Core.Context)(state)).UnrefMessage(state.__SelfFinishMessage_Out_3);
                            state.__SelfFinishMessage_Out_3 = null;
                        }
                    }
                    this.Tracker.FireEvent(__eventLocations[245], __eventData[3], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[19])).TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)(__scopeState)).Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // If CleanupAndPrepareToCommit returns false, the method yields with progress
                    // still at step 9, so the check is repeated on the next call before OnCommit
                    // at step 10.
                    if (!((Microsoft.XLANGs.Core.Context)(state)).CleanupAndPrepareToCommit(seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (!this.PostProgressInc(seg, ctx, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!this.PreProgressInc(seg, ctx, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)(state)).OnCommit();
                    goto case 11;
                case 11:
                    // Finishing passes control on: segment 28 is told that its predecessor is
                    // done.
                    seg.SegmentDone();
                    this._segments[28].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of scope 20, started by segment29 at its step 7. It sends the finish message that
        /// segment29 stored in scope 19, then commits scope 20 and notifies segment 29. It uses the
        /// same resume-by-progress switch as segment29.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment30(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = this._segments[30];
            // ctx is slot 20, the scope this method belongs to; __parentState is slot 19, which
            // owns the message to send.
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[20]));
            __SendCompletionAlert_root_0 __rootState = ((__SendCompletionAlert_root_0)(this._stateMgrs[0]));
            ____scope12_19 __parentState = ((____scope12_19)(this._stateMgrs[19]));
            ____scope13_20 state = ((____scope13_20)(this._stateMgrs[20]));
            switch (seg.Progress) {
                case 0:
                    ctx.PrologueCompleted = true;
                    if (this.PostProgressInc(seg, ctx, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(seg, ctx, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[238], __eventData[6], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[20])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // PrepareToPendingCommit runs before the send. A false result yields with
                    // progress left at 2, so the call is repeated on the next entry.
                    if (!((Microsoft.XLANGs.Core.Context)(state)).PrepareToPendingCommit(seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (this.PostProgressInc(seg, ctx, 3)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    if (!this.PreProgressInc(seg, ctx, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The message is read from the parent scope's field, not from scope 20.
                    // segment29 releases that field only at its step 8, after this scope has
                    // notified it. NextActivityPersists is passed with the send.
                    this.ActionDirectBoundOutPort.SendMessage(0, __parentState.__SelfFinishMessage_Out_3, null, null, ((Microsoft.XLANGs.Core.Context)(state)), seg, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // If the caller set OutgoingRqst in stopOn, the method stops right after the
                    // send. Progress already reads 4, so the next call goes on to the tracking
                    // step instead of sending again.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(seg, ctx, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    {
                        // Step 4 records the end of the send and puts both the message and the
                        // port name in the tracking data.
                        Microsoft.XLANGs.RuntimeTypes.EventData SendCompletionMessage_evData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                        SendCompletionMessage_evData.Messages.Add(__parentState.__SelfFinishMessage_Out_3);
                        SendCompletionMessage_evData.PortName = "ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(__eventLocations[239], SendCompletionMessage_evData, ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[20])).TrackDataStream);
                    }
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // The commit runs in two parts, as in segment29: cleanup and prepare, repeated
                    // through MayYield until it returns true, then OnCommit at step 6.
                    if (!((Microsoft.XLANGs.Core.Context)(state)).CleanupAndPrepareToCommit(seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (!this.PostProgressInc(seg, ctx, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(seg, ctx, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)(state)).OnCommit();
                    goto case 7;
                case 7:
                    seg.SegmentDone();
                    // Completing scope 20 notifies segment 29, which yielded at its step 7 and
                    // resumes at step 8.
                    this._segments[29].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for scope 20, bracketed by OnBeginCatchHandler(20) and
        /// OnEndCatchHandler(20). It checks state.__persistenceException_0. When the inner
        /// exception's exact type is PublishMessageException, the handler absorbs it, clears the
        /// field and ends normally; any other inner type is rethrown.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment31(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = this._segments[31];
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[20]));
            ____scope13_20 state = ((____scope13_20)(this._stateMgrs[20]));
            switch (seg.Progress) {
                case 0:
                    this.OnBeginCatchHandler(20);
                    if (this.PostProgressInc(seg, ctx, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(seg, ctx, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[240], __eventData[20], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[20])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(seg, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[241], __eventData[5], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[20])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The test compares exact runtime types with ==, so a subclass of
                    // PublishMessageException does not match and takes the rethrow path. A null
                    // InnerException makes this line throw NullReferenceException.
                    bool __temp_eval_3 = (((object)(state.__persistenceException_0.InnerException)).GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    // No match goes to step 5, which fires a tracking event, and then to step 6,
                    // which rethrows. A match goes to step 4.
                    if (!__temp_eval_3) {
                        if (this.PostProgressInc(seg, ctx, 5)) {
                            goto case 5;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (this.PostProgressInc(seg, ctx, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // Step 4 does no work of its own; it only moves progress to 7, the path that
                // absorbs the exception.
                case 4:
                    if (this.PostProgressInc(seg, ctx, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5:
                    if (!this.PreProgressInc(seg, ctx, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[242], __eventData[28], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[20])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Rethrows the stored exception object from inside the catch handler, so this
                    // path never reaches OnEndCatchHandler or SegmentDone.
                    throw state.__persistenceException_0;
                case 7:
                    if (!this.PreProgressInc(seg, ctx, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    {
                        if ((state != null)) {
                            // On the absorbing path, the stored exception is removed from scope
                            // state before the closing tracking events fire.
                            state.__persistenceException_0 = null;
                        }
                    }
                    this.Tracker.FireEvent(__eventLocations[243], __eventData[7], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[20])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!this.PreProgressInc(seg, ctx, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[244], __eventData[21], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[20])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // The handler ends by clearing __exv__, closing catch handling for slot 20 and
                    // marking the segment done. Unlike segment29 and segment30, it calls
                    // PredecessorDone on no other segment.
                    state.__exv__ = null;
                    this.OnEndCatchHandler(20, seg);
                    seg.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for state 4. If child 7 succeeded, it first runs that child's
        /// compensation. It then opens scope 21, whose body is segment33, and once that scope
        /// finishes it requests termination of state 4 using the message of __eRollbackException_1.
        /// Steps 14 and 15 close catch handling for slot 4 and clear __exv__.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment32(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = this._segments[32];
            // Here ctx is slot 4, the state this handler belongs to, and state0 is the typed view
            // of the same slot.
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            ____scope14_21 __scopeState = ((____scope14_21)(this._stateMgrs[21]));
            __TransactAllActionSpecificLogic_7 __rootState = ((__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            __TransactForParallelStatement_4 state0 = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            switch (seg.Progress) {
                case 0:
                    this.OnBeginCatchHandler(4);
                    if (this.PostProgressInc(seg, ctx, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(seg, ctx, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[249], __eventData[20], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(seg, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[250], __eventData[5], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // _stateSucceeded[7] selects the path: true goes through steps 4 to 6 to
                    // compensate child 7, and false skips straight to step 7.
                    bool __temp_eval_4 = this._stateSucceeded[7];
                    if (!__temp_eval_4) {
                        if (this.PostProgressInc(seg, ctx, 7)) {
                            goto case 7;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (this.PostProgressInc(seg, ctx, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!this.PreProgressInc(seg, ctx, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[251], __eventData[30], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])).RunChildCompensation(seg, 7, false, ((object[])(null)));
                    // After RunChildCompensation for child 7 is started on slot 4, the method
                    // yields with progress at 6. The next call fires the closing compensation
                    // event and moves on to step 7.
                    if (!this.PostProgressInc(seg, ctx, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                case 6:
                    this.Tracker.FireEvent(__eventLocations[252], __eventData[31], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.PostProgressInc(seg, ctx, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    if (!this.PreProgressInc(seg, ctx, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[253], __eventData[7], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    if (!this.PreProgressInc(seg, ctx, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[254], __eventData[1], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Step 9 creates scope 21 and stores it in slot 21, where segment33 reads it
                    // as its parent and where this method finds it again at step 11.
                    __scopeState = new ____scope14_21(this);
                    this._stateMgrs[21] = __scopeState;
                    if (this.PostProgressInc(seg, ctx, 10)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    ((Microsoft.XLANGs.Core.Context)(state0)).StartContext(seg, __scopeState);
                    // As in segment29, the method yields after starting the child scope. segment33
                    // ends by calling PredecessorDone on segment 32, and the next call resumes at
                    // step 11.
                    if (!this.PostProgressInc(seg, ctx, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                case 11:
                    if (!this.PreProgressInc(seg, ctx, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Step 11 fires the end event and then calls Finally on scope 21.
                    this.Tracker.FireEvent(__eventLocations[269], __eventData[3], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)(__scopeState)).Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 12;
                case 12:
                    if (!this.PreProgressInc(seg, ctx, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[270], __eventData[10], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    // RequestTerminate reads the rollback exception's Message before the field is
                    // cleared. Clearing it first would turn this read into a null dereference. The
                    // segment is marked done before the field is cleared.
                    this.RequestTerminate(state0, state0.__eRollbackException_1.Message);
                    seg.SegmentDone();
                    {
                        if ((state0 != null)) {
                            state0.__eRollbackException_1 = null;
                        }
                    }
                    break;
                case 14:
                    if (!this.PreProgressInc(seg, ctx, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[271], __eventData[21], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[4])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    // Steps 14 and 15 end catch handling for slot 4 the same way segment31 ends it
                    // for slot 20: clear __exv__, call OnEndCatchHandler, then mark the segment
                    // done.
                    state0.__exv__ = null;
                    this.OnEndCatchHandler(4, seg);
                    seg.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of scope 21, started by segment32 at its step 10. It mirrors segment29 but keeps
        /// its variables on scope 21 instead of scope 19. It builds a second finish message from
        /// the same template with the same ScheduleInstanceID, opens child scope 22, then releases
        /// the message, commits scope 21 and notifies segment 32.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment33(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment seg = this._segments[33];
            // ctx and __parentState both read slot 21. This scope is the parent of scope 22 and
            // owns __finishMessageXml_5 and __SelfFinishMessage_Out_5.
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[21]));
            ____scope14_21 __parentState = ((____scope14_21)(this._stateMgrs[21]));
            // Read again from slot 22 on every call, so a resume at step 8 sees the scope object
            // stored at step 6.
            ____scope15_22 __scopeState = ((____scope15_22)(this._stateMgrs[22]));
            __TransactForParallelStatement_4 __grandparentState = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __SendCompletionAlert_1 __rootState = ((__SendCompletionAlert_1)(this._stateMgrs[1]));
            switch (seg.Progress) {
                case 0:
                    // The proxy and message fields here live on scope 21, separate from the _3
                    // fields that segment29 keeps on scope 19.
                    __parentState.__finishMessageXml_5 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ctx.PrologueCompleted = true;
                    if (this.PostProgressInc(seg, ctx, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    __parentState.__finishMessageXml_5.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(seg, ctx, 2)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!this.PreProgressInc(seg, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[257], __eventData[4], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[21])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Same construction as segment29's step 3: the message is bound to scope 21,
                    // its part is loaded from the fixed template, the proxy is dropped, and
                    // ScheduleInstanceID is copied from the activation message held by slot 1.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish SelfFinishMessage_Out_5 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_5", __parentState);
                    __parentState.__finishMessageXml_5.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(SelfFinishMessage_Out_5.part)).LoadFrom(__parentState.__finishMessageXml_5.UnderlyingXmlDocument);
                    {
                        if ((__parentState != null)) {
                            __parentState.__finishMessageXml_5 = null;
                        }
                    }
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(SelfFinishMessage_Out_5)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((object)(((string)(__rootState.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))))));
                    {
                        // Any earlier message held in the field is unreferenced before the new one
                        // is stored and referenced, so running this step again does not leave the
                        // old message referenced.
                        if ((__parentState.__SelfFinishMessage_Out_5 != null)) {
                            ((Microsoft.XLANGs.Core.Context)(__parentState)).UnrefMessage(__parentState.__SelfFinishMessage_Out_5);
                        }
                    }
                    __parentState.__SelfFinishMessage_Out_5 = SelfFinishMessage_Out_5;
                    ((Microsoft.XLANGs.Core.Context)(__parentState)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__parentState.__SelfFinishMessage_Out_5)));
                    ((Microsoft.XLANGs.Core.XMessage)(__parentState.__SelfFinishMessage_Out_5)).ConstructionCompleteEvent();
                    if (this.PostProgressInc(seg, ctx, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!this.PreProgressInc(seg, ctx, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    {
                        Microsoft.XLANGs.RuntimeTypes.EventData SendCompletionMessage_evData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        SendCompletionMessage_evData.Messages.Add(__parentState.__SelfFinishMessage_Out_5);
                        this.Tracker.FireEvent(__eventLocations[258], SendCompletionMessage_evData, ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[21])).TrackDataStream);
                    }
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(seg, ctx, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[259], __eventData[1], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[21])).TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // Step 6 stores the new scope 22 in slot 22, so a later call reads it back at
                    // step 8.
                    __scopeState = new ____scope15_22(this);
                    this._stateMgrs[22] = __scopeState;
                    if (this.PostProgressInc(seg, ctx, 7)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    ((Microsoft.XLANGs.Core.Context)(__parentState)).StartContext(seg, __scopeState);
                    // The method yields after starting scope 22, and the next call resumes at step
                    // 8.
                    if (!this.PostProgressInc(seg, ctx, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                case 8:
                    if (!this.PreProgressInc(seg, ctx, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    {
                        // The finish message is released and its field cleared only on resuming
                        // after scope 22 was started. The null checks make this a no-op when the
                        // field is already empty.
                        if (__parentState != null && __parentState.__SelfFinishMessage_Out_5 != null) {
                            ((Microsoft.XLANGs.Core.Context)(__parentState)).UnrefMessage(__parentState.__SelfFinishMessage_Out_5);
                            __parentState.__SelfFinishMessage_Out_5 = null;
                        }
                    }
                    this.Tracker.FireEvent(__eventLocations[268], __eventData[3], ((Microsoft.XLANGs.Core.StateMgr)(this._stateMgrs[21])).TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)(__scopeState)).Finally();
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // Cleanup is repeated through MayYield until it returns true; OnCommit then
                    // commits scope 21 at step 10.
                    if (!((Microsoft.XLANGs.Core.Context)(__parentState)).CleanupAndPrepareToCommit(seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (!this.PostProgressInc(seg, ctx, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if (!this.PreProgressInc(seg, ctx, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)(__parentState)).OnCommit();
                    goto case 11;
                case 11:
                    seg.SegmentDone();
                    // Notifies segment 32, which yielded at its step 10 and resumes at step 11.
                    this._segments[32].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
