/*
 * Five segment methods of the RunScript orchestration. The XLANG engine drives each one through a
 * switch on segment.Progress, so a call that stops early can later re-enter at the step it
 * reached. segment24 fills an audit record from the exception held in the action-logic scope and
 * passes it to the LogAuditMessage service. segment26 waits a configured number of seconds, then
 * sends a synchronize message built from the activation message. segment28 sends a Hws_Finish
 * message stamped with the activation message's ScheduleInstanceID, while segment25 and segment27
 * only wrap tracking events in compensation or catch-handler begin and end calls. State passes
 * between steps through the scope objects in this._stateMgrs and the __timeout1__ field, and
 * segments 24, 26 and 28 end by marking themselves done and notifying a successor segment (22 or
 * 5).
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
#pragma warning disable
    using Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas;
    
    
    internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        /// <summary>
        /// Holds the id returned by PostTimeout in segment26 step 3, which steps 4 and 5 look up
        /// again. It lives in a field rather than a local because segment26 can return Blocked
        /// while waiting and then be called afresh, and a local would not survive that return.
        /// </summary>
        private System.Guid __timeout1__;
        
        
        
        
        #region Definitions
        
        /// <summary>
        /// Builds and logs an audit entry for an exception caught in the action-specific logic
        /// scope (state manager 7), running inside scope11 (state manager 20). Steps 0–5 reset the
        /// five audit strings to null and then to empty, steps 7–12 fill them, and step 14 prepares
        /// the scope to commit. The code after the switch then calls the logging service, records
        /// the end of the call, cleans up, commits and notifies segment 22. Any progress update
        /// that returns false makes the method return Paused, and the next call resumes at the
        /// stored step.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment24(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[24];
            // ctx and scope11 are the same state manager, index 20, cast once to the base Context
            // type and once to its concrete scope type.
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[20]);
            RunScript.__RunScript_1 body = ((RunScript.__RunScript_1)(this._stateMgrs[1]));
            // txAllActions supplies the __SyncMessage used as a service argument and in the
            // call-end event; actionLogic supplies the flow id, the caught exception and the
            // context passed to the service.
            RunScript.__TransactForParallelStatement_4 txAllActions = ((RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            RunScript.____scope11_20 scope11 = ((RunScript.____scope11_20)(this._stateMgrs[20]));
            RunScript.__TransactAllActionSpecificLogic_7 actionLogic = ((RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.XLANGs.RuntimeTypes.EventData eventData;
            // Progress values 0–14 are sequential steps chained with goto case. A resume at 15
            // breaks out to re-run the service-call step, and 16–19 jump straight to the label of
            // the step that still has to run.
            switch (segment.Progress) {
                case 0:
                    // The prologue nulls the scope's audit variables and marks the prologue
                    // complete before any of them is given a value.
                    scope11.__auditMsg = null;
                    scope11.__state = null;
                    scope11.__AuditMessageText = null;
                    scope11.__AuditMessageSource = null;
                    scope11.__AuditMessageDetail = null;
                    ctx.PrologueCompleted = true;
                    // PostProgressInc runs after a step's work and is passed the next step number.
                    // If it returns false the method returns Paused, and the next call enters at
                    // case 1 instead of repeating this step.
                    if (this.PostProgressInc(segment, ctx, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    // Steps 1–5 give each audit string an empty default, one field per step; steps
                    // 7–12 overwrite all five of them.
                    scope11.__auditMsg = "";
                    if (this.PostProgressInc(segment, ctx, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    scope11.__state = "";
                    if (this.PostProgressInc(segment, ctx, 3)) {
                        goto case 3;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 3:
                    scope11.__AuditMessageText = "";
                    if (this.PostProgressInc(segment, ctx, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    scope11.__AuditMessageSource = "";
                    if (this.PostProgressInc(segment, ctx, 5)) {
                        goto case 5;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 5:
                    scope11.__AuditMessageDetail = "";
                    if (this.PostProgressInc(segment, ctx, 6)) {
                        goto case 6;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 6:
                    // PreProgressInc is passed the next step number before the tracking event
                    // fires. When a debugger is attached the method returns InBreakpoint after the
                    // event, so the next call continues at case 7 and does not fire the event
                    // again.
                    if (!this.PreProgressInc(segment, ctx, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[196], __eventData[12], this._stateMgrs[20].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 7;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 7:
                    // Every audit entry this segment writes carries this fixed source label.
                    scope11.__AuditMessageSource = "RUNSCRIPT ACTION";
                    if (this.PostProgressInc(segment, ctx, 8)) {
                        goto case 8;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 8:
                    if (!this.PreProgressInc(segment, ctx, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[197], __eventData[13], this._stateMgrs[20].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 9;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 9:
                    // Ties the audit text to the flow id of the action-logic context. For example,
                    // an ActivityFlowID of 42 gives "RunScript Action Exception for Service
                    // Request# 42".
                    scope11.__AuditMessageText = string.Concat("RunScript Action Exception for Service Request# ", actionLogic.__ctx.ActivityFlowID);
                    if (this.PostProgressInc(segment, ctx, 10)) {
                        goto case 10;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 10:
                    // The message and stack trace of the exception stored in actionLogic.__exp_0
                    // are joined into the detail text, and the stored exception reference is then
                    // set to null.
                    scope11.__AuditMessageDetail = string.Concat("EXCEPTION: ", actionLogic.__exp_0.Message, " StackTrace: ", actionLogic.__exp_0.StackTrace);
                    if ((actionLogic != null)) {
                        actionLogic.__exp_0 = null;
                    }
                    if (this.PostProgressInc(segment, ctx, 11)) {
                        goto case 11;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 11:
                    // Marks the entry with the state EXCEPTION before it reaches the logging
                    // service.
                    scope11.__state = "EXCEPTION";
                    if (this.PostProgressInc(segment, ctx, 12)) {
                        goto case 12;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 12:
                    // Reads the AuditMsg text under HwsMessage/ActionSection/RunScript/ScriptItem
                    // of the activation message. Only the root must be in the RunScript namespace;
                    // the child elements must have no namespace. XPath string() returns an empty
                    // string when no node matches, and the first match in document order when
                    // several ScriptItem elements exist.
                    scope11.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(body.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
                                "uch/BuildingBlocks/RunScript\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[" +
                                "local-name()=\'RunScript\' and namespace-uri()=\'\']/*[local-name()=\'ScriptItem\' and na" +
                                "mespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\'])", typeof(string))));
                    if (this.PostProgressInc(segment, ctx, 13)) {
                        goto case 13;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 13:
                    if (!this.PreProgressInc(segment, ctx, 14)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // This is the last tracking event before the scope prepares to commit, and it
                    // follows the same pause and breakpoint pattern as steps 6 and 8.
                    this.Tracker.FireEvent(__eventLocations[198], __eventData[14], this._stateMgrs[20].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 14;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 14:
                    // If PrepareToPendingCommit returns false, the method returns Blocked with
                    // progress still at 14, so the preparation is tried again on the next call.
                    if (!scope11.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, ctx, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Leaves the switch to run the logging call. A resume at progress 15, after a
                    // pause at the end of step 14, also lands here and goes straight to that call.
                    break;
                case 15:
                    break;
                case 16:
                    goto Label16_Catch;
                case 17:
                    goto Label17_Catch;
                case 18:
                    goto Label18_Catch;
                case 19:
                    goto Label19_Catch;
                default:
                    goto Label22;
            }
            // Step 16 is recorded before the service runs, so a resume at 16 skips the call and
            // only fires the call-end event.
            if (!this.PreProgressInc(segment, ctx, 16)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            // Calls LogAuditMessage with positional arguments: source, text, the transaction
            // scope's __SyncMessage, detail, state, audit message and the action-logic context.
            // Reordering them changes which value each parameter receives.
            this.ExecService(scope11, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] { scope11.__AuditMessageSource, scope11.__AuditMessageText, txAllActions.__SyncMessage, scope11.__AuditMessageDetail, scope11.__state, scope11.__auditMsg, actionLogic.__ctx });
            // After the call the five audit strings are cleared; nothing later in this segment
            // reads them.
            if ((scope11 != null)) {
                scope11.__AuditMessageDetail = null;
            }
            if ((scope11 != null)) {
                scope11.__AuditMessageSource = null;
            }
            if ((scope11 != null)) {
                scope11.__AuditMessageText = null;
            }
            if ((scope11 != null)) {
                scope11.__state = null;
            }
            if ((scope11 != null)) {
                scope11.__auditMsg = null;
            }
        // A resume at progress 16 starts here. The end of the service call is recorded on
        // scope11's tracking stream, with the sync message attached.
        Label16_Catch:
            if (!this.PreProgressInc(segment, ctx, 17)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Call);
            eventData.Messages.Add(txAllActions.__SyncMessage);
            this.Tracker.FireEvent(__eventLocations[199], eventData, this._stateMgrs[20].TrackDataStream);
            if (this.IsDebugged) {
                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
            }
        // A resume at progress 17 starts here. Returning Blocked leaves the progress at 17, so the
        // cleanup is tried again on the next call.
        Label17_Catch:
            if (!scope11.CleanupAndPrepareToCommit(segment)) {
                return Microsoft.XLANGs.Core.StopConditions.Blocked;
            }
            if (!this.PostProgressInc(segment, ctx, 18)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
        // A resume at progress 18 starts here and commits scope11.
        Label18_Catch:
            if (!this.PreProgressInc(segment, ctx, 19)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            scope11.OnCommit();
        // A resume at progress 19 starts here. The segment is marked done and segment 22 is told
        // that this predecessor has finished.
        Label19_Catch:
            segment.SegmentDone();
            this._segments[22].PredecessorDone(this);
        // Any progress outside 0–19 means the segment has already run to the end, so it only
        // reports Completed.
        Label22:
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Compensation step for state manager 7, the action-specific logic scope. It begins
        /// compensation, fires two tracking events, then ends compensation. Unlike segments 24, 26
        /// and 28, it calls neither SegmentDone nor PredecessorDone itself.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment25(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[25];
            // ctx and actionLogic are both state manager 7; the same index is passed to
            // OnBeginCompensation and OnEndCompensation.
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[7]);
            RunScript.__TransactAllActionSpecificLogic_7 actionLogic = ((RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            switch (segment.Progress) {
                case 0:
                    this.OnBeginCompensation(7);
                    if (this.PostProgressInc(segment, ctx, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    if (!this.PreProgressInc(segment, ctx, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Steps 1 and 2 each record the next step before their tracking event, so a
                    // breakpoint return resumes after the event rather than firing it again.
                    this.Tracker.FireEvent(__eventLocations[204], __eventData[20], this._stateMgrs[7].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 2:
                    if (!this.PreProgressInc(segment, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[205], __eventData[21], this._stateMgrs[7].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 3:
                    // A true result from OnEndCompensation makes the method return None. A false
                    // result breaks out of the switch and returns Completed, as does any progress
                    // above 3.
                    if (this.OnEndCompensation(7, segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.None;
                    }
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Waits the number of seconds set in the SychronizationWait app setting, then builds a
        /// synchronize message and sends it on ActionDirectBoundOutPort, all inside scope12 (state
        /// manager 21). The message is built from the activation message and the serialized
        /// activation context. It is owned by and stored in the txAllActions scope (state manager
        /// 4) rather than scope12. The segment finishes by committing scope12, marking itself done
        /// and notifying segment 5.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment26(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[26];
            // ctx and scope12 are the same state manager, index 21.
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[21]);
            RunScript.__RunScript_root_0 root = ((RunScript.__RunScript_root_0)(this._stateMgrs[0]));
            RunScript.__RunScript_1 body = ((RunScript.__RunScript_1)(this._stateMgrs[1]));
            RunScript.__TransactForParallelStatement_4 txAllActions = ((RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            RunScript.____scope12_21 scope12 = ((RunScript.____scope12_21)(this._stateMgrs[21]));
            __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize msg;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData_1;
            switch (segment.Progress) {
                case 0:
                    scope12.__UtilObjects = null;
                    ctx.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, ctx, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    // The helper object is used in step 8 to build and serialize the message, and
                    // it is released straight after that use.
                    scope12.__UtilObjects = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if (this.PostProgressInc(segment, ctx, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    if (!this.PreProgressInc(segment, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[210], __eventData[22], this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 3:
                    // Posts a timeout at the current UTC time plus the configured number of
                    // seconds. For example, a setting of "30" gives TimeSpan(0,0,0,30,0), which is
                    // 30 seconds. A null setting converts to 0, and a value that is not numeric
                    // makes Convert.ToInt32 throw FormatException.
                    this.__timeout1__ = scope12.PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan(0, 0, 0, System.Convert.ToInt32(txAllActions.__BBUtils.GetAppSettingsValue("SychronizationWait")), 0)));
                    if (this.PostProgressInc(segment, ctx, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    Microsoft.XLANGs.Core.Envelope envelope = null;
                    // Waits on the timeout's subscription. Until the timeout message is available
                    // the method returns Blocked with progress 4, and the next call checks again;
                    // this is why the id is kept in __timeout1__.
                    if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(this.LookupSubscription(this.__timeout1__), segment, scope12, out envelope, _locations[7])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, ctx, 5)) {
                        goto case 5;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 5:
                    // Deletes the timeout subscription once its message has been received.
                    this.DeleteTimeout(this.LookupSubscription(this.__timeout1__));
                    if (this.PostProgressInc(segment, ctx, 6)) {
                        goto case 6;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 6:
                    if (!this.PreProgressInc(segment, ctx, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[211], __eventData[23], this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 7;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 7:
                    if (!this.PreProgressInc(segment, ctx, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[212], __eventData[4], this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 8;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 8:
                    // The new message is created with txAllActions as its owner, under the name
                    // outgoingSyncMessage.
                    msg = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("outgoingSyncMessage", txAllActions);
                    msg.part.LoadFrom(null);
                    // GetSyncMsgInstance builds the content from the activation message's typed
                    // value and from body.__ctx, which the same helper serializes.
                    msg.part.LoadFrom(scope12.__UtilObjects.GetSyncMsgInstance(body.__ActivationMessage.part.TypedValue, scope12.__UtilObjects.SerializeObject(body.__ctx)));
                    if ((scope12 != null)) {
                        scope12.__UtilObjects = null;
                    }
                    // Swaps the stored message: the reference to the previous one is dropped
                    // before the new one is stored and referenced, so the field keeps exactly one
                    // reference.
                    if ((txAllActions.__outgoingSyncMessage != null)) {
                        txAllActions.UnrefMessage(txAllActions.__outgoingSyncMessage);
                    }
                    txAllActions.__outgoingSyncMessage = msg;
                    txAllActions.RefMessage(txAllActions.__outgoingSyncMessage);
                    txAllActions.__outgoingSyncMessage.ConstructionCompleteEvent();
                    if (this.PostProgressInc(segment, ctx, 9)) {
                        goto case 9;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 9:
                    if (!this.PreProgressInc(segment, ctx, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Records the end of message construction, with the new sync message attached.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    eventData.Messages.Add(txAllActions.__outgoingSyncMessage);
                    this.Tracker.FireEvent(__eventLocations[213], eventData, this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 10;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 10:
                    if (!this.PreProgressInc(segment, ctx, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[214], __eventData[6], this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 11;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 11:
                    // Prepares scope12 to commit before the send. Returning Blocked leaves the
                    // progress at 11 so the preparation is tried again.
                    if (!scope12.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, ctx, 12)) {
                        goto case 12;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 12:
                    if (!this.PreProgressInc(segment, ctx, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends on operation 1 of the port. If the caller's stopOn includes
                    // OutgoingRqst, the method returns it after the send, with progress already at
                    // 13, so the next call continues with the send-completion event.
                    this.ActionDirectBoundOutPort.SendMessage(1, txAllActions.__outgoingSyncMessage, null, null, scope12, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0)) {
                        goto case 13;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                case 13:
                    if (!this.PreProgressInc(segment, ctx, 14)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The send-completion event carries both the message and the port name.
                    eventData_1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    eventData_1.Messages.Add(txAllActions.__outgoingSyncMessage);
                    eventData_1.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[215], eventData_1, this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 14;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 14:
                    // Returning Blocked leaves the progress at 14, so the cleanup is tried again
                    // on the next call.
                    if (!scope12.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, ctx, 15)) {
                        goto case 15;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 15:
                    break;
                case 16:
                    goto Label16_Catch;
                default:
                    goto Label17;
            }
            if (!this.PreProgressInc(segment, ctx, 16)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            // Commits scope12. A resume at progress 16 skips this and goes straight to marking the
            // segment done.
            scope12.OnCommit();
        Label16_Catch:
            segment.SegmentDone();
            // Notifies segment 5, the same successor that segment28 notifies.
            this._segments[5].PredecessorDone(this);
        Label17:
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for scope index 21, which is scope12 of segment26. It begins the handler,
        /// fires two tracking events, ends the handler and marks the segment done. Unlike segment26
        /// it notifies no successor segment, and any progress above 3 returns Completed without
        /// further work.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment27(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[27];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[21]);
            RunScript.____scope12_21 scope12 = ((RunScript.____scope12_21)(this._stateMgrs[21]));
            switch (segment.Progress) {
                case 0:
                    this.OnBeginCatchHandler(21);
                    if (this.PostProgressInc(segment, ctx, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    if (!this.PreProgressInc(segment, ctx, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[216], __eventData[24], this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 2:
                    if (!this.PreProgressInc(segment, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[217], __eventData[25], this._stateMgrs[21].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 3:
                    // Ends the catch handler and marks the segment done in the same step, with no
                    // progress update between the two calls.
                    this.OnEndCatchHandler(21, segment);
                    segment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Sends a Hws_Finish message inside scope13 (state manager 22). The body comes from a
        /// fixed XML template, and the ScheduleInstanceID promoted property is copied from the
        /// activation message. The message is referenced on the scope's context, sent on operation
        /// 0 of ActionDirectBoundOutPort and released once the send has been tracked. The segment
        /// then commits scope13, marks itself done and notifies segment 5.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment28(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[28];
            Microsoft.XLANGs.Core.Context ctx = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[22]);
            RunScript.__RunScript_root_0 root = ((RunScript.__RunScript_root_0)(this._stateMgrs[0]));
            RunScript.__RunScript_1 body = ((RunScript.__RunScript_1)(this._stateMgrs[1]));
            RunScript.____scope13_22 scope13 = ((RunScript.____scope13_22)(this._stateMgrs[22]));
            RunScript.__TransactForParallelStatement_4 txAllActions = ((RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            switch (segment.Progress) {
                case 0:
                    // The serialization proxy and its XmlDocument are created in separate steps.
                    // The proxy is set to null in step 3, once its document has been loaded into
                    // the message part.
                    scope13.__finishMessageXml_2 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ctx.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, ctx, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    scope13.__finishMessageXml_2.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(segment, ctx, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    if (!this.PreProgressInc(segment, ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[222], __eventData[4], this._stateMgrs[22].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 3;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 3:
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish msg = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_2", scope13);
                    // Loads the fixed Hws_Finish body. The ActionInstanceID element holds the
                    // literal text ActionInstanceID_0, not a value taken from any message.
                    scope13.__finishMessageXml_2.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessageType=" +
                            "\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection>" +
                            " </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(msg.part)).LoadFrom(scope13.__finishMessageXml_2.UnderlyingXmlDocument);
                    if ((scope13 != null)) {
                        scope13.__finishMessageXml_2 = null;
                    }
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(msg)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(body.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Replaces any earlier message in __SelfFinishMessage_Out_2 by unreferencing
                    // it first. The new message is then referenced on ctx, which is the same
                    // object as scope13.
                    if ((scope13.__SelfFinishMessage_Out_2 != null)) {
                        ctx.UnrefMessage(scope13.__SelfFinishMessage_Out_2);
                    }
                    scope13.__SelfFinishMessage_Out_2 = msg;
                    ctx.RefMessage(scope13.__SelfFinishMessage_Out_2);
                    scope13.__SelfFinishMessage_Out_2.ConstructionCompleteEvent();
                    if (this.PostProgressInc(segment, ctx, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    if (!this.PreProgressInc(segment, ctx, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    eventData.Messages.Add(scope13.__SelfFinishMessage_Out_2);
                    this.Tracker.FireEvent(__eventLocations[223], eventData, this._stateMgrs[22].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 5;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 5:
                    if (!this.PreProgressInc(segment, ctx, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[224], __eventData[6], this._stateMgrs[22].TrackDataStream);
                    if (!this.IsDebugged) {
                        goto case 6;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 6:
                    // Returning Blocked leaves the progress at 6, so the preparation is tried
                    // again before anything is sent.
                    if (!scope13.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, ctx, 7)) {
                        goto case 7;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 7:
                    if (!this.PreProgressInc(segment, ctx, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends on operation 0, whereas segment26 uses operation 1. If stopOn includes
                    // OutgoingRqst, the method returns it after the send with progress at 8.
                    this.ActionDirectBoundOutPort.SendMessage(0, scope13.__SelfFinishMessage_Out_2, null, null, scope13, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0)) {
                        goto case 8;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                case 8:
                    if (!this.PreProgressInc(segment, ctx, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData eventData_1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    eventData_1.Messages.Add(scope13.__SelfFinishMessage_Out_2);
                    eventData_1.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[225], eventData_1, this._stateMgrs[22].TrackDataStream);
                    // After the send event the finish message is unreferenced and its field
                    // cleared, because steps 9 and later do not use it.
                    if ((scope13 != null)) {
                        if ((scope13.__SelfFinishMessage_Out_2 != null)) {
                            ctx.UnrefMessage(scope13.__SelfFinishMessage_Out_2);
                            scope13.__SelfFinishMessage_Out_2 = null;
                        }
                    }
                    if (!this.IsDebugged) {
                        goto case 9;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                case 9:
                    // Returning Blocked leaves the progress at 9, so the cleanup is tried again on
                    // the next call.
                    if (!scope13.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, ctx, 10)) {
                        goto case 10;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 10:
                    break;
                case 11:
                    goto Label11_Catch;
                default:
                    goto Label12;
            }
            // Step 11 commits scope13. A resume at progress 11 jumps past the commit straight to
            // completion.
            if (!this.PreProgressInc(segment, ctx, 11)) {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            scope13.OnCommit();
        Label11_Catch:
            segment.SegmentDone();
            // Notifies segment 5 that this predecessor has finished; any progress above 11 returns
            // Completed directly.
            this._segments[5].PredecessorDone(this);
        Label12:
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
    }
}
#pragma warning restore
