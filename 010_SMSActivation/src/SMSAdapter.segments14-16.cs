/*
 * Runs three resumable steps of the SMS adapter action as switch-based state machines. Each method
 * reads its segment's saved Progress and jumps to that case. After each step it records the next
 * case through PreProgressInc or PostProgressInc, and returns Paused when that call reports false,
 * so a later call resumes at the recorded case. segment14 fills a local audit scope with
 * start-of-processing values and hands them to the LogAuditMessage service. segment15 is the catch
 * handler of the transaction scope kept in _stateMgrs slot 7: it logs the error, runs two child
 * scopes in turn, then calls StandardExceptionHandling. segment16 runs in the first of those child
 * scopes and chooses the exception rule and exception that the call receives.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
sealed internal partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
    
    
    #pragma warning disable 182
    /// <summary>
    /// Works in the scope held in slot 13. Returns Completed only after case 19; every earlier exit
    /// returns Paused, Blocked or InBreakpoint with progress saved for the next call.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment14(Microsoft.XLANGs.Core.StopConditions stopOn) {
        Microsoft.XLANGs.Core.Segment segment = this._segments[14];
        // context and LOCALStateManager are the same slot 13 object, seen once as a Context and
        // once as the scope type. Progress is recorded against that scope, and the audit fields
        // live on it.
        Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13]));
        SMSAdapter.____scope2_13 LOCALStateManager = ((SMSAdapter.____scope2_13)(this._stateMgrs[13]));
        // Slots 7, 4 and 1 hold enclosing scopes. This segment reads __SyncMessage from slot 4 and
        // __ctx and __ActivationMessage from slot 1; the slot 7 object is fetched but not read
        // below.
        SMSAdapter.__TransactAllActionSpecificLogic_7 TRANSACTIONALStateManager_0 = ((SMSAdapter.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
        SMSAdapter.__TransactForParallelStatement_4 TRANSACTIONALStateManager_1 = ((SMSAdapter.__TransactForParallelStatement_4)(this._stateMgrs[4]));
        SMSAdapter.__SMSAdapter_1 TRANSACTIONALStateManager_2 = ((SMSAdapter.__SMSAdapter_1)(this._stateMgrs[1]));
        Microsoft.XLANGs.RuntimeTypes.EventData tempeventdata_5;
        // A fresh segment starts at case 0. A segment resumed after Paused, Blocked or
        // InBreakpoint starts at the case number last stored by a progress call.
        int progress = segment.Progress;
        switch (progress) {
            case 0:
                // Sets the five audit fields to null and marks the prologue complete. Cases 1 to 5
                // then set each field to an empty string, one per case, so progress is saved
                // between assignments.
                LOCALStateManager.__AuditMessageText = default(string);
                LOCALStateManager.__AuditMessageSource = default(string);
                LOCALStateManager.__AuditMessageDetail = default(string);
                LOCALStateManager.__state = default(string);
                LOCALStateManager.__auditMsg = default(string);
                context.PrologueCompleted = true;
                // PostProgressInc stores the next case number. If it returns true, control falls
                // straight into that case; if not, the method returns Paused and the next call
                // starts at case 1.
                if (this.PostProgressInc(segment, context, 1)) {
                    goto case 1;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 1:
                LOCALStateManager.__AuditMessageText = "";
                if (this.PostProgressInc(segment, context, 2)) {
                    goto case 2;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 2:
                LOCALStateManager.__AuditMessageSource = "";
                if (this.PostProgressInc(segment, context, 3)) {
                    goto case 3;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 3:
                LOCALStateManager.__AuditMessageDetail = "";
                if (this.PostProgressInc(segment, context, 4)) {
                    goto case 4;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 4:
                LOCALStateManager.__state = "";
                if (this.PostProgressInc(segment, context, 5)) {
                    goto case 5;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 5:
                LOCALStateManager.__auditMsg = "";
                if (this.PostProgressInc(segment, context, 6)) {
                    goto case 6;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 6:
                // PreProgressInc records case 7 before the tracking event fires. A resume after a
                // pause or breakpoint therefore continues at case 7 and does not fire the event
                // again.
                if (!(this.PreProgressInc(segment, context, 7))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // Sends a tracking event for this step to the Tracker, using the slot 13 scope's
                // TrackDataStream.
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[139], SMSAdapter.__eventData[12], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13])).TrackDataStream);
                // Under a debugger the method stops with InBreakpoint. Progress already points at
                // case 7, so continuing runs the assignment next.
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 7;
            case 7:
                LOCALStateManager.__AuditMessageSource = "SMS ADAPTER ACTION";
                if (this.PostProgressInc(segment, context, 8)) {
                    goto case 8;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 8:
                if (!(this.PreProgressInc(segment, context, 9))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[140], SMSAdapter.__eventData[13], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
            case 9:
                // Builds the audit text from the request context. For example, an ActivityFlowID
                // of 42 gives "SMS Adapter Action Processing Started for request #42".
                LOCALStateManager.__AuditMessageText = ("SMS Adapter Action Processing Started for request #" + TRANSACTIONALStateManager_2.__ctx.ActivityFlowID);
                if (this.PostProgressInc(segment, context, 10)) {
                    goto case 10;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 10:
                LOCALStateManager.__AuditMessageDetail = string.Empty;
                if (this.PostProgressInc(segment, context, 11)) {
                    goto case 11;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 11:
                // The state value "STARTED" is passed to LogAuditMessage as its fifth argument in
                // case 15.
                LOCALStateManager.__state = "STARTED";
                if (this.PostProgressInc(segment, context, 12)) {
                    goto case 12;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 12:
                // Reads the AuditMsg element under HwsMessage/ActionSection/RunSMS of the
                // activation message as a string. Elements are matched by local name, with the
                // SMSAdapterAction namespace on HwsMessage and no namespace on its children. Under
                // XPath string(), a missing element gives an empty string.
                LOCALStateManager.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(TRANSACTIONALStateManager_2.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/BuildingBlocks/" +
                                "SMSAdapterAction\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name()" +
                                "=\'RunSMS\' and namespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\'])", typeof(string))));
                if (this.PostProgressInc(segment, context, 13)) {
                    goto case 13;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 13:
                if (!(this.PreProgressInc(segment, context, 14))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[141], SMSAdapter.__eventData[19], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 14;
            case 14:
                // The scope must reach pending commit before the audit call is made. If it cannot
                // yet, the method returns Blocked without advancing progress, and the next call
                // retries case 14.
                if (!(((Microsoft.XLANGs.Core.Context)(LOCALStateManager)).PrepareToPendingCommit(segment))) {
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                if (this.PostProgressInc(segment, context, 15)) {
                    goto case 15;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 15:
                if (!(this.PreProgressInc(segment, context, 16))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // The argument order is source, text, the SyncMessage from slot 4, detail, state,
                // auditMsg, then the ctx from slot 1. PreProgressInc has already moved progress to
                // 16, so a resume does not repeat this call.
                this.ExecService(((Microsoft.XLANGs.Core.Context)(LOCALStateManager)), typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] { LOCALStateManager.__AuditMessageSource, LOCALStateManager.__AuditMessageText, TRANSACTIONALStateManager_1.__SyncMessage, LOCALStateManager.__AuditMessageDetail, LOCALStateManager.__state, LOCALStateManager.__auditMsg, TRANSACTIONALStateManager_2.__ctx });
                // Releases the five audit fields once LogAuditMessage has received them; nothing
                // later in this segment reads them.
                if (LOCALStateManager != null) {
                    LOCALStateManager.__auditMsg = default(string);
                }
                if (LOCALStateManager != null) {
                    LOCALStateManager.__state = default(string);
                }
                if (LOCALStateManager != null) {
                    LOCALStateManager.__AuditMessageDetail = default(string);
                }
                if (LOCALStateManager != null) {
                    LOCALStateManager.__AuditMessageSource = default(string);
                }
                if (LOCALStateManager != null) {
                    LOCALStateManager.__AuditMessageText = default(string);
                }
                goto case 16;
            case 16:
                if (!(this.PreProgressInc(segment, context, 17))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // Builds tracking data flagged both End and Construct, attaches the SyncMessage
                // from slot 4, and fires it against this scope's data stream.
                tempeventdata_5 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                tempeventdata_5.Messages.Add(TRANSACTIONALStateManager_1.__SyncMessage);
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[142], tempeventdata_5, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 17;
            case 17:
                // As in case 14, Blocked leaves progress at 17 until the scope can clean up and
                // prepare to commit.
                if (!(((Microsoft.XLANGs.Core.Context)(LOCALStateManager)).CleanupAndPrepareToCommit(segment))) {
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                if (this.PostProgressInc(segment, context, 18)) {
                    goto case 18;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 18:
                if (!(this.PreProgressInc(segment, context, 19))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                ((Microsoft.XLANGs.Core.Context)(LOCALStateManager)).OnCommit();
                // OnCommit runs in case 18, only after case 17 succeeds, and then control goes
                // straight to completion.
                goto case 19;
            case 19:
                segment.SegmentDone();
                // Marks this segment done and tells segment 8 that this predecessor has finished.
                this._segments[8].PredecessorDone(this);
                break;
        }
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    #pragma warning restore 182
    #pragma warning disable 182
    /// <summary>
    /// Catch handler for the scope in slot 7, which is also the context here, so progress and
    /// tracking use that scope's data stream. It starts two child scopes and one called service in
    /// sequence. After starting each one it returns Blocked with progress already advanced, so the
    /// next call continues at the following case.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment15(Microsoft.XLANGs.Core.StopConditions stopOn) {
        Microsoft.XLANGs.Core.Segment segment = this._segments[15];
        Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7]));
        SMSAdapter.____scope4_15 LOCALStateManager = ((SMSAdapter.____scope4_15)(this._stateMgrs[15]));
        SMSAdapter.____scope3_14 LOCALStateManager_0 = ((SMSAdapter.____scope3_14)(this._stateMgrs[14]));
        SMSAdapter.__TransactAllActionSpecificLogic_7 LOCALStateManager_1 = ((SMSAdapter.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
        // Slot 1 supplies __ctx for the StandardExceptionHandling call. Slot 7 supplies the caught
        // exception, the utilities, and the exception rule that segment16 sets.
        SMSAdapter.__SMSAdapter_1 TRANSACTIONALStateManager_2 = ((SMSAdapter.__SMSAdapter_1)(this._stateMgrs[1]));
        Microsoft.XLANGs.Core.Service tmpVar30;
        int progress = segment.Progress;
        switch (progress) {
            case 0:
                // OnBeginCatchHandler(7) here and OnEndCatchHandler(7, segment) in case 17 bracket
                // the whole handler.
                this.OnBeginCatchHandler(7);
                if (this.PostProgressInc(segment, context, 1)) {
                    goto case 1;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 1:
                if (!(this.PreProgressInc(segment, context, 2))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[144], SMSAdapter.__eventData[21], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
            case 2:
                if (!(this.PreProgressInc(segment, context, 3))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[145], SMSAdapter.__eventData[12], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 3;
            case 3:
                // Writes the caught exception's message from __exp_0 to the error log. For
                // example, a message of "Timeout" gives "SMS Adapter Action Exception.  Entering
                // Catch All Exceptions block Error: Timeout", with the two spaces kept.
                LOCALStateManager_1.__Utils.LogBuildingBlockErrorEvent(("SMS Adapter Action Exception.  Entering Catch All Exceptions block Error: " + LOCALStateManager_1.__exp_0.Message));
                if (this.PostProgressInc(segment, context, 4)) {
                    goto case 4;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 4:
                if (!(this.PreProgressInc(segment, context, 5))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[146], SMSAdapter.__eventData[13], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 5;
            case 5:
                if (!(this.PreProgressInc(segment, context, 6))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[147], SMSAdapter.__eventData[1], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 6;
            case 6:
                // A new scope object replaces whatever slot 14 held. segment16 works on this
                // instance through _stateMgrs[14].
                LOCALStateManager_0 = new SMSAdapter.____scope3_14(this);
                this._stateMgrs[14] = LOCALStateManager_0;
                if (this.PostProgressInc(segment, context, 7)) {
                    goto case 7;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 7:
                ((Microsoft.XLANGs.Core.Context)(LOCALStateManager_1)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(LOCALStateManager_0)));
                // Progress moves to 8 before the method returns Blocked. segment16, running in
                // this child scope, signals segment 15 when it completes, and the next call enters
                // case 8.
                if (!(this.PostProgressInc(segment, context, 8))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                return Microsoft.XLANGs.Core.StopConditions.Blocked;
            case 8:
                if (!(this.PreProgressInc(segment, context, 9))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // Runs once the first child scope has finished: fires the tracking event, then
                // calls Finally on that scope before the debugger check.
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[156], SMSAdapter.__eventData[3], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                ((Microsoft.XLANGs.Core.Context)(LOCALStateManager_0)).Finally();
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 9;
            case 9:
                if (!(this.PreProgressInc(segment, context, 10))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[157], SMSAdapter.__eventData[1], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 10;
            case 10:
                // The second child scope goes into slot 15. It is started and awaited in the same
                // way as the first, and its Finally runs in case 12.
                LOCALStateManager = new SMSAdapter.____scope4_15(this);
                this._stateMgrs[15] = LOCALStateManager;
                if (this.PostProgressInc(segment, context, 11)) {
                    goto case 11;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 11:
                ((Microsoft.XLANGs.Core.Context)(LOCALStateManager_1)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(LOCALStateManager)));
                if (!(this.PostProgressInc(segment, context, 12))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                return Microsoft.XLANGs.Core.StopConditions.Blocked;
            case 12:
                if (!(this.PreProgressInc(segment, context, 13))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[164], SMSAdapter.__eventData[3], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                ((Microsoft.XLANGs.Core.Context)(LOCALStateManager)).Finally();
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 13;
            case 13:
                if (!(this.PreProgressInc(segment, context, 14))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[165], SMSAdapter.__eventData[22], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 14;
            case 14:
                // Creates the StandardExceptionHandling service with id 0x18, which is 24, and
                // places it in slot 24, the slot that case 15 reads back. It is called with ctx,
                // __excep and __exceptionRule, the last two as set by segment16.
                tmpVar30 = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling(0x18, this.InstanceId, this);
                this._stateMgrs[0x18] = tmpVar30;
                ((Microsoft.XLANGs.Core.Context)(LOCALStateManager_1)).StartCall(segment, tmpVar30, SMSAdapter.__eventLocations[165], new object[] { TRANSACTIONALStateManager_2.__ctx, LOCALStateManager_1.__excep, LOCALStateManager_1.__exceptionRule });
                // Blocked waits for the called service. Progress is already 15, so the next call
                // handles its return.
                if (!(this.PostProgressInc(segment, context, 15))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                return Microsoft.XLANGs.Core.StopConditions.Blocked;
            case 15:
                if (!(this.PreProgressInc(segment, context, 16))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                System.Object tmpVar31 = ((Microsoft.XLANGs.Core.Service)(this._stateMgrs[24])).Args;
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[166], SMSAdapter.__eventData[23], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 16;
            case 16:
                if (!(this.PreProgressInc(segment, context, 17))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[167], SMSAdapter.__eventData[24], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[7])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 17;
            case 17:
                // Clears __exv__ on the slot 7 scope and ends the catch handler. Unlike segment14
                // and segment16, this method signals no other segment after SegmentDone.
                LOCALStateManager_1.__exv__ = default(string);
                this.OnEndCatchHandler(7, segment);
                segment.SegmentDone();
                break;
        }
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    #pragma warning restore 182
    #pragma warning disable 182
    /// <summary>
    /// Works in the child scope held in slot 14, created by segment15. LOCALStateManager_0 is the
    /// parent scope in slot 7, and it receives the exception rule and exception that segment15
    /// passes on.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment16(Microsoft.XLANGs.Core.StopConditions stopOn) {
        Microsoft.XLANGs.Core.Segment segment = this._segments[16];
        Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14]));
        SMSAdapter.____scope3_14 LOCALStateManager = ((SMSAdapter.____scope3_14)(this._stateMgrs[14]));
        SMSAdapter.__TransactAllActionSpecificLogic_7 LOCALStateManager_0 = ((SMSAdapter.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
        SMSAdapter.__SMSAdapter_1 TRANSACTIONALStateManager_1 = ((SMSAdapter.__SMSAdapter_1)(this._stateMgrs[1]));
        int progress = segment.Progress;
        switch (progress) {
            case 0:
                // Only the prologue flag is set here, because this scope declares no fields that
                // this segment sets up.
                context.PrologueCompleted = true;
                if (this.PostProgressInc(segment, context, 1)) {
                    goto case 1;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 1:
                if (!(this.PreProgressInc(segment, context, 2))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[149], SMSAdapter.__eventData[5], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 2;
            case 2:
                bool tmpVar3;
                // Branches on whether the RunSMS object's ExceptionRule equals its default. If it
                // does, cases 3 to 10 build a rule in code; if not, cases 11 to 15 read it from
                // the activation message. Both paths meet at case 16.
                if ((tmpVar3 = TRANSACTIONALStateManager_1.__objRunSMS.ExceptionRule == default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule))) {
                    if (this.PostProgressInc(segment, context, 3)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                if (this.PostProgressInc(segment, context, 11)) {
                    goto case 11;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 3:
                if (!(this.PreProgressInc(segment, context, 4))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[150], SMSAdapter.__eventData[12], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 4;
            case 4:
                // Builds the fallback rule: ContinueOnException set to the string "false", Type
                // set to "ENDFLOW", and a description carrying the request's ActivityFlowID.
                LOCALStateManager_0.__exceptionRule = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule();
                if (this.PostProgressInc(segment, context, 5)) {
                    goto case 5;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 5:
                if (!(this.PreProgressInc(segment, context, 6))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[151], SMSAdapter.__eventData[13], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 6;
            case 6:
                LOCALStateManager_0.__exceptionRule.ContinueOnException = "false";
                if (this.PostProgressInc(segment, context, 7)) {
                    goto case 7;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 7:
                LOCALStateManager_0.__exceptionRule.Type = "ENDFLOW";
                if (this.PostProgressInc(segment, context, 8)) {
                    goto case 8;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 8:
                // For example, an ActivityFlowID of 42 makes the description end in "request #
                // 42".
                LOCALStateManager_0.__exceptionRule.ExceptionDescription = ("An Exception had occurred with processsing request # " + TRANSACTIONALStateManager_1.__ctx.ActivityFlowID);
                if (this.PostProgressInc(segment, context, 9)) {
                    goto case 9;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 9:
                // Copies the caught exception into __excep, the field that segment15 hands to
                // StandardExceptionHandling.
                LOCALStateManager_0.__excep = LOCALStateManager_0.__exp_0;
                if (this.PostProgressInc(segment, context, 10)) {
                    goto case 10;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 10:
                // Jumps over the message-based branch to case 16, where both paths join.
                if (this.PostProgressInc(segment, context, 16)) {
                    goto case 16;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 11:
                if (!(this.PreProgressInc(segment, context, 12))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[153], SMSAdapter.__eventData[12], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 12;
            case 12:
                // Loads the RunSMS/ExceptionRule element of the activation message into __doc as
                // an XmlDocument, matching elements by local name under the SMSAdapterAction
                // namespace on HwsMessage.
                LOCALStateManager_0.__doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(Microsoft.XLANGs.Core.Part.XPathLoad(TRANSACTIONALStateManager_1.__ActivationMessage.part, "/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/BuildingBlocks/" +
                                "SMSAdapterAction\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name()" +
                                "=\'RunSMS\' and namespace-uri()=\'\']/*[local-name()=\'ExceptionRule\' and namespace-uri()=\'\']", typeof(System.Xml.XmlDocument))));
                if (this.PostProgressInc(segment, context, 13)) {
                    goto case 13;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 13:
                if (!(this.PreProgressInc(segment, context, 14))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[154], SMSAdapter.__eventData[13], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 14;
            case 14:
                // Deserializes the outer XML of __doc into the runtime type of the current
                // __exceptionRule, then replaces that field with the result.
                LOCALStateManager_0.__exceptionRule = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)(LOCALStateManager_0.__Utils.DeserializeObject(LOCALStateManager_0.__exceptionRule.GetType(), LOCALStateManager_0.__doc.UnderlyingXmlDocument.OuterXml)));
                if (this.PostProgressInc(segment, context, 15)) {
                    goto case 15;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 15:
                // This branch also sets __excep from __exp_0, so segment15 receives the same
                // exception whichever rule was chosen.
                LOCALStateManager_0.__excep = LOCALStateManager_0.__exp_0;
                if (this.PostProgressInc(segment, context, 16)) {
                    goto case 16;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 16:
                if (!(this.PreProgressInc(segment, context, 17))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(SMSAdapter.__eventLocations[155], SMSAdapter.__eventData[7], ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14])).TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
                goto case 17;
            case 17:
                // Blocked leaves progress at 17, so cleanup is retried on the next call before
                // OnCommit runs in case 18.
                if (!(((Microsoft.XLANGs.Core.Context)(LOCALStateManager)).CleanupAndPrepareToCommit(segment))) {
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                }
                if (this.PostProgressInc(segment, context, 18)) {
                    goto case 18;
                }
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            case 18:
                if (!(this.PreProgressInc(segment, context, 19))) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                ((Microsoft.XLANGs.Core.Context)(LOCALStateManager)).OnCommit();
                goto case 19;
            case 19:
                segment.SegmentDone();
                // Signals segment 15, which has been in Blocked since it started this scope, so it
                // can move on to its case 8.
                this._segments[15].PredecessorDone(this);
                break;
        }
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    #pragma warning restore 182
}
}
