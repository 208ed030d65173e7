/*
 * Runs three resumable parts of the RunScript action: one writes a completion audit record, one
 * handles an exception raised in the action-specific scope, and one picks the exception rule that
 * the handler passes on. Each segment method reads its step number from its Segment's Progress and
 * switches to that case. A call that returns Paused, Blocked or InBreakpoint therefore continues
 * at the recorded case on its next call. Locals are rebuilt from _stateMgrs on every call, so any
 * object a later step needs is kept in a _stateMgrs slot. segment22 starts the scope whose body is
 * segment23 and then blocks. segment23 fills __exceptionRule and __timeoutException on the scope 7
 * state and then reports itself done to segment 22, which passes both values to
 * StandardExceptionHandling.
 */
#pragma warning disable 162, 219, 414
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.RuntimeTypes;
    using System.Xml;
    
    
    sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        /// <summary>
        /// Segment 21
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment21(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Index 21 ties this method to its own Segment entry. Its Progress selects the switch
            // case below, so each early return leaves behind the step number that the next call
            // starts from.
            Microsoft.XLANGs.Core.Segment __seg0 = _segments[21];
            // The context and the scope object are the same entry, _stateMgrs[18], so progress is
            // recorded against the scope whose audit fields this segment fills. The other three
            // casts supply the activation message, the sync message and the flow context used in
            // cases 9, 12 and 15.
            Microsoft.XLANGs.Core.Context __ctx0 = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[18]));
            __RunScript_1 __RunScript_0 = ((__RunScript_1)(_stateMgrs[1]));
            __TransactForParallelStatement_4 __TransactForParallelStatement_0 = ((__TransactForParallelStatement_4)(_stateMgrs[4]));
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_0 = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            ____scope9_18 __local1_0 = ((____scope9_18)(_stateMgrs[18]));
            // Assigned only in case 16, where it carries the end-of-exec tracking event.
            Microsoft.XLANGs.RuntimeTypes.EventData __local_12;
            int stepLabel = __seg0.Progress;
            switch (stepLabel) {
                case 0:
                    #region "%fullpath%" - line 2431-2433
                    // The prologue sets all five scope variables to null, and PrologueCompleted is
                    // set only after all of them, before the first step number is recorded.
                    __local1_0.__AuditMessageText = null;
                    __local1_0.__AuditMessageSource = null;
                    __local1_0.__AuditMessageDetail = null;
                    #endregion
                    
                    #region "%fullpath%" - Line 2437
                    __local1_0.__state = null;
                    #endregion
                    
                    #region "%fullpath%" - Line 2434
                    __local1_0.__auditMsg = null;
                    #endregion
                    __ctx0.PrologueCompleted = true;
                    // The argument is the case to resume at. A true result falls straight into
                    // case 1 within the same call; false returns Paused, and a later call starts
                    // at case 1 instead of rerunning the prologue.
                    if (PostProgressInc(__seg0, __ctx0, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    
                    #region "%fullpath%" - Line 2437
                    // Cases 1 to 5 replace each null with an empty string, one recorded step per
                    // field. Source, text and detail get their real values in cases 7, 9 and 10,
                    // and state and audit message in cases 11 and 12.
                    __local1_0.__state = "";
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    
                    #region "%fullpath%" - Line 2434
                    __local1_0.__auditMsg = "";
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 3)) {
                        goto case 3;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 3:
                    __local1_0.__AuditMessageText = "";
                    if (PostProgressInc(__seg0, __ctx0, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    __local1_0.__AuditMessageSource = "";
                    if (PostProgressInc(__seg0, __ctx0, 5)) {
                        goto case 5;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 5:
                    __local1_0.__AuditMessageDetail = "";
                    if (PostProgressInc(__seg0, __ctx0, 6)) {
                        goto case 6;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 6:
                    // Case number 7 is handed to PreProgressInc before the tracking event fires. A
                    // return after the event, including InBreakpoint, therefore resumes at case 7
                    // and does not fire this step's event again.
                    if (!(PreProgressInc(__seg0, __ctx0, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 3977 "%fullpath%"
                    // Fires the tracking event held in __eventData[12] at location 175, on scope
                    // 18's track stream.
                    Tracker.FireEvent(__eventLocations[175], __eventData[12], _stateMgrs[18].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    // With a debugger attached, the segment stops here with InBreakpoint.
                    // Otherwise it falls into case 7 in the same call.
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    
                    #region "%fullpath%" - Line 2432
                    // A fixed source label, passed as the first argument to LogAuditMessage in
                    // case 15.
                    __local1_0.__AuditMessageSource = "RUNSCRIPT ACTION";
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 8)) {
                        goto case 8;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 8:
                    if (!(PreProgressInc(__seg0, __ctx0, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 3978 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[176], __eventData[13], _stateMgrs[18].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    
                    #region "%fullpath%" - Line 2431
                    // The request number comes from the flow context of the action-specific scope.
                    // For example, an ActivityFlowID of 42 gives "RunScript execution complete for
                    // service request# 42".
                    __local1_0.__AuditMessageText = ("RunScript execution complete for service request# " + __TransactAllActionSpecificLogic_0.__ctx.ActivityFlowID);
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 10)) {
                        goto case 10;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 10:
                    
                    #region "%fullpath%" - Line 2433
                    __local1_0.__AuditMessageDetail = System.String.Empty;
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 11)) {
                        goto case 11;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 11:
                    
                    #region "%fullpath%" - Line 2437
                    // The state value passed to LogAuditMessage as the fifth argument.
                    __local1_0.__state = "COMPLETE";
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 12)) {
                        goto case 12;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 12:
                    
                    #region "%fullpath%" - Line 2434
                    // Reads the text of AuditMsg, which has no namespace, under
                    // ActionSection/RunScript/RunScript inside HwsMessage in the RunScript
                    // namespace. local-name() matching ignores prefixes. Because XPath string()
                    // returns an empty string for a missing node, an activation message without
                    // AuditMsg leaves __auditMsg as "" rather than null.
                    __local1_0.__auditMsg = ((System.String)(Microsoft.XLANGs.Core.Part.XPathLoad(__RunScript_0.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScri" +
                                "pt\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name()=\'RunScript\' and namespace-uri()=\'\']/*" +
                                "[local-name()=\'RunScript\' and namespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\']" +
                                ")", typeof(System.String))));
                    #endregion
                    // Recording step 13 here means that after a pause, the XPath read is not
                    // repeated.
                    if (PostProgressInc(__seg0, __ctx0, 13)) {
                        goto case 13;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 13:
                    if (!(PreProgressInc(__seg0, __ctx0, 14))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 3979 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[177], __eventData[14], _stateMgrs[18].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 14;
                case 14:
                    
                    #region "%fullpath%"
                    
                    #line 3980 "%fullpath%"
                    // PrepareToPendingCommit must succeed before the audit service starts. On
                    // false the segment returns Blocked without recording step 15, so Progress
                    // stays at 14 and the next call retries this case.
                    if (!__local1_0.PrepareToPendingCommit(__seg0)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                        if (!PostProgressInc(__seg0, __ctx0, 15)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                    
                    #line hidden
                    #endregion
                    goto case 15;
                case 15:
                    if (!(PreProgressInc(__seg0, __ctx0, 16))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 3984 "%fullpath%"
                    // The arguments are positional: source, text, the sync message from the
                    // parallel-statement scope, detail, state, audit message and the flow context.
                    // Reordering this array changes what LogAuditMessage receives in each
                    // parameter.
                    ExecService(__local1_0, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] {
                                __local1_0.__AuditMessageSource, 
                                __local1_0.__AuditMessageText, 
                                __TransactForParallelStatement_0.__SyncMessage, 
                                __local1_0.__AuditMessageDetail, 
                                __local1_0.__state, 
                                __local1_0.__auditMsg, 
                                __TransactAllActionSpecificLogic_0.__ctx});
                    
                    #line hidden
                    #endregion
                    // After the values are handed over, the five audit fields are set back to
                    // null, and none of them is read again in this segment. Each assignment has
                    // its own null check on the scope object.
                    if (__local1_0 != null) {
                        __local1_0.__AuditMessageDetail = null;
                    }
                    if (__local1_0 != null) {
                        __local1_0.__AuditMessageSource = null;
                    }
                    if (__local1_0 != null) {
                        __local1_0.__AuditMessageText = null;
                    }
                    if (__local1_0 != null) {
                        __local1_0.__auditMsg = null;
                    }
                    if (__local1_0 != null) {
                        __local1_0.__state = null;
                    }
                    goto case 16;
                case 16:
                    if (!(PreProgressInc(__seg0, __ctx0, 17))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    // End and Exec are combined with a bitwise OR into one event kind. The sync
                    // message is attached so the tracked record names the message that went to
                    // LogAuditMessage.
                    __local_12 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Exec);
                    __local_12.Messages.Add(__TransactForParallelStatement_0.__SyncMessage);
                    
                    #line 3985 "%fullpath%"
                    // Fired at location 178 with the event built above rather than a shared entry
                    // from __eventData.
                    Tracker.FireEvent(__eventLocations[178], __local_12, _stateMgrs[18].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 17;
                case 17:
                    
                    #region "%fullpath%"
                    
                    #line 3991 "%fullpath%"
                    // CleanupAndPrepareToCommit on scope 18 must return true before OnCommit runs.
                    // A false result returns Blocked with step 17 still current, so the next call
                    // tries again.
                    if (!__local1_0.CleanupAndPrepareToCommit(__seg0)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                        if (!PostProgressInc(__seg0, __ctx0, 18)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                    
                    #line hidden
                    #endregion
                    goto case 18;
                case 18:
                    if (!(PreProgressInc(__seg0, __ctx0, 19))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 3993 "%fullpath%"
                    // OnCommit runs after step 19 has been recorded, then control falls into the
                    // closing case.
                    __local1_0.OnCommit();
                    
                    #line hidden
                    #endregion
                    goto case 19;
                case 19:
                    // SegmentDone closes this segment before segment 8 is told about it, so the
                    // successor is never notified of a segment that is still open.
                    __seg0.SegmentDone();
                    // Successor's predecessor done
                    _segments[8].PredecessorDone(this);
                    break;
                // A Progress outside 0 to 19 runs no step and the method reports Completed.
                default:
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Segment 22
        /// Exception handling
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment22(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Progress is kept on segment 22 but recorded against scope 7's context. That is the
            // same object as __local3_0, whose caught exception this handler processes.
            Microsoft.XLANGs.Core.Segment __seg0 = _segments[22];
            Microsoft.XLANGs.Core.Context __ctx0 = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[7]));
            // Both scope locals are read from slots 19 and 20 on every call. Cases 6 and 10
            // replace them and store the new scope back in those slots, which lets a call resumed
            // at case 8 or 12 find the scope it started.
            ____scope10_19 __local1_0 = ((____scope10_19)(_stateMgrs[19]));
            ____scope11_20 __local2_0 = ((____scope11_20)(_stateMgrs[20]));
            __TransactAllActionSpecificLogic_7 __local3_0 = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            
            #line 2438 "%fullpath%"
            // Reset to its default on every call and assigned only in case 14. Case 15 therefore
            // reads the service back from _stateMgrs[29] instead of from this local.
            Microsoft.XLANGs.Core.Service __local3_exceptionStandardExceptionHandlingService_0 = default(Microsoft.XLANGs.Core.Service);
            
            #line hidden
            int stepLabel = __seg0.Progress;
            switch (stepLabel) {
                case 0:
                    // Opens the catch handler for scope 7. The matching OnEndCatchHandler(7,
                    // __seg0) call in case 17 closes it.
                    this.OnBeginCatchHandler(7);
                    if (PostProgressInc(__seg0, __ctx0, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    if (!(PreProgressInc(__seg0, __ctx0, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4205 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[180], __eventData[24], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!(PreProgressInc(__seg0, __ctx0, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4207 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[181], __eventData[12], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    
                    #region "%fullpath%"
                    
                    #line 4209 "%fullpath%"
                    // The log text joins a fixed prefix with the message of __exp_0. A message
                    // "Timeout" gives "RunScript Action Exception.  Entering Catch All Exceptions
                    // block Error: Timeout", with the double space kept.
                    __local3_0.__BBUtils.LogBuildingBlockErrorEvent(("RunScript Action Exception.  Entering Catch All Exceptions block Error: " + __local3_0.__exp_0.Message));
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    if (!(PreProgressInc(__seg0, __ctx0, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4214 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[182], __eventData[13], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!(PreProgressInc(__seg0, __ctx0, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4215 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[183], __eventData[1], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // A fresh scope10_19 is built and stored in slot 19 in the same step.
                    // segment23 reads slot 19 for both its context and its scope, so it works on
                    // this instance.
                    __local1_0 = new ____scope10_19(this);
                    _stateMgrs[19] = __local1_0;;
                    if (PostProgressInc(__seg0, __ctx0, 7)) {
                        goto case 7;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 7:
                    
                    #region "%fullpath%"
                    // StartContext starts scope 19 under scope 7. The segment then records step 8
                    // and returns Blocked, and it continues at case 8 only on a later call.
                    // segment23 ends by reporting itself done to segment 22.
                    __local3_0.StartContext(__seg0, __local1_0);
                    
                    #line 4218 "%fullpath%"
                    #line hidden
                    #endregion
                    if (!PostProgressInc(__seg0, __ctx0, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!(PreProgressInc(__seg0, __ctx0, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4223 "%fullpath%"
                    // The end-of-scope event fires before Finally is called on scope 19. Both run
                    // only after the segment resumes at case 8.
                    Tracker.FireEvent(__eventLocations[192], __eventData[3], _stateMgrs[7].TrackDataStream);
                    __local1_0.Finally();
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    if (!(PreProgressInc(__seg0, __ctx0, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4225 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[193], __eventData[1], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    // Same pattern as case 6 for scope11_20 and slot 20, so a call resumed at case
                    // 12 finds this instance.
                    __local2_0 = new ____scope11_20(this);
                    _stateMgrs[20] = __local2_0;;
                    if (PostProgressInc(__seg0, __ctx0, 11)) {
                        goto case 11;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 11:
                    
                    #region "%fullpath%"
                    // Starts scope 20, records step 12 and returns Blocked. Finally for this scope
                    // runs in case 12.
                    __local3_0.StartContext(__seg0, __local2_0);
                    
                    #line 4228 "%fullpath%"
                    #line hidden
                    #endregion
                    if (!PostProgressInc(__seg0, __ctx0, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 12:
                    if (!(PreProgressInc(__seg0, __ctx0, 13))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4236 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[200], __eventData[3], _stateMgrs[7].TrackDataStream);
                    __local2_0.Finally();
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    if (!(PreProgressInc(__seg0, __ctx0, 14))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4238 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[201], __eventData[27], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 14;
                case 14:
                    
                    #region "%fullpath%"
                    
                    #line 4239 "%fullpath%"
                    // The service is built with 29 as its first argument and the instance id of
                    // this orchestration, and is stored in slot 29 next. That slot is where case
                    // 15 finds it after the Blocked return.
                    __local3_exceptionStandardExceptionHandlingService_0 = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling(29, base.InstanceId, this);
                    
                    #line hidden
                    #endregion
                        _stateMgrs[29] = __local3_exceptionStandardExceptionHandlingService_0;
                    
                    #region "%fullpath%"
                    
                    #line 4242 "%fullpath%"
                        // Passes the flow context, the exception held in __timeoutException and
                        // the rule chosen by segment23, in that order. The segment then records
                        // step 15 and returns Blocked while the call is outstanding.
                        __local3_0.StartCall(__seg0, __local3_exceptionStandardExceptionHandlingService_0, __eventLocations[201], new object[] {
                                    __local3_0.__ctx, 
                                    __local3_0.__timeoutException, 
                                    __local3_0.__exceptionRule});
                    
                    #line hidden
                    #endregion
                    if (!PostProgressInc(__seg0, __ctx0, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 15:
                    if (!(PreProgressInc(__seg0, __ctx0, 16))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4244 "%fullpath%"
                    // The called service is taken from slot 29 rather than from the local, because
                    // the local is reset to its default on each call.
                    System.Object __ret = ((Microsoft.XLANGs.Core.Service)(_stateMgrs[29])).Args;
                    
                    #line hidden
                    #endregion
                    
                    #region "%fullpath%"
                    
                    #line 4244 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[202], __eventData[28], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 16;
                case 16:
                    if (!(PreProgressInc(__seg0, __ctx0, 17))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4246 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[203], __eventData[25], _stateMgrs[7].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 17;
                case 17:
                    
                    #region "%fullpath%"
                    
                    #line 4248 "%fullpath%"
                    // Clears __exv__ on scope 7 before OnEndCatchHandler closes the handler opened
                    // in case 0. SegmentDone follows.
                    __local3_0.__exv__ = null;
                    
                    #line hidden
                    #endregion
                    OnEndCatchHandler(7, __seg0);
                    __seg0.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Segment 23
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment23(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // True when the current script item has no ExceptionRule. It is computed in case 3 and
            // used in the same call, so its reset to false on each call does not affect a resumed
            // segment.
            bool __case0 = false;
            Microsoft.XLANGs.Core.Segment __seg0 = _segments[23];
            // Context and scope are both slot 19, the scope10_19 instance that segment22 stored
            // before calling StartContext.
            Microsoft.XLANGs.Core.Context __ctx0 = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[19]));
            ____scope10_19 __local1_0 = ((____scope10_19)(_stateMgrs[19]));
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_0 = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            int stepLabel = __seg0.Progress;
            switch (stepLabel) {
                case 0:
                    
                    #region "%fullpath%"
                    
                    #line 4253 "%fullpath%"
                    // Gives __doc a new serialization proxy in the prologue. PrologueCompleted is
                    // set only after this step.
                    __local1_0.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();;
                    
                    #line hidden
                    #endregion
                    __ctx0.PrologueCompleted = true;
                    if (PostProgressInc(__seg0, __ctx0, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    
                    #region "%fullpath%"
                    
                    #line 4256 "%fullpath%"
                    // An empty XmlDocument becomes the proxy's underlying document, and __doc is
                    // set to null in the same step. No later case in this segment reads it.
                    __local1_0.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();;
                        __local1_0.__doc = null;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    if (!(PreProgressInc(__seg0, __ctx0, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4257 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[186], __eventData[5], _stateMgrs[19].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    
                    #region "%fullpath%"
                    
                    #line 4260 "%fullpath%"
                    // For example, a script item whose ExceptionRule is null sets __case0 to true
                    // and runs cases 4 to 11, which build a default rule. Any other item jumps to
                    // case 12 and uses its own rule.
                    __case0 = (__TransactAllActionSpecificLogic_0.__currentScriptItem.ExceptionRule == null);
                    
                    #line hidden
                    #endregion
                    // When a rule exists, step 12 is recorded and control skips the default-rule
                    // cases.
                    if (!__case0) {
                        if (PostProgressInc(__seg0, __ctx0, 12)) {
                            goto case 12;
                        }
                        else {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                    }
                    if (PostProgressInc(__seg0, __ctx0, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    if (!(PreProgressInc(__seg0, __ctx0, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4263 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[187], __eventData[12], _stateMgrs[19].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    
                    #region "%fullpath%"
                    
                    #line 4265 "%fullpath%"
                    // A new rule object replaces __exceptionRule on scope 7. segment22 passes this
                    // field to StandardExceptionHandling.
                    __TransactAllActionSpecificLogic_0.__exceptionRule = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule();;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 6)) {
                        goto case 6;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 6:
                    if (!(PreProgressInc(__seg0, __ctx0, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4266 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[188], __eventData[13], _stateMgrs[19].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    
                    #region "%fullpath%"
                    
                    #line 4268 "%fullpath%"
                    // ContinueOnException holds text, so the value set is the string "false", not
                    // a boolean.
                    __TransactAllActionSpecificLogic_0.__exceptionRule.ContinueOnException = "false";;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 8)) {
                        goto case 8;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 8:
                    
                    #region "%fullpath%"
                    
                    #line 4270 "%fullpath%"
                    // The default rule's type is "ENDFLOW".
                    __TransactAllActionSpecificLogic_0.__exceptionRule.Type = "ENDFLOW";;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 9)) {
                        goto case 9;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 9:
                    
                    #region "%fullpath%"
                    
                    #line 4272 "%fullpath%"
                    // For example, an ActivityFlowID of 42 gives "An Exception had occurred with
                    // processsing request # 42".
                    __TransactAllActionSpecificLogic_0.__exceptionRule.ExceptionDescription = ("An Exception had occurred with processsing request # " + __TransactAllActionSpecificLogic_0.__ctx.ActivityFlowID);;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 10)) {
                        goto case 10;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 10:
                    
                    #region "%fullpath%"
                    
                    #line 4275 "%fullpath%"
                    // Copies the caught exception __exp_0 into __timeoutException, which segment22
                    // passes as the exception argument. The copy path repeats this in case 15, so
                    // the field is set on both paths.
                    __TransactAllActionSpecificLogic_0.__timeoutException = __TransactAllActionSpecificLogic_0.__exp_0;;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 11)) {
                        goto case 11;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 11:
                    // Records step 16 and jumps past the copy path into the shared ending.
                    if (PostProgressInc(__seg0, __ctx0, 16)) {
                        goto case 16;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 12:
                    if (!(PreProgressInc(__seg0, __ctx0, 13))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4280 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[189], __eventData[12], _stateMgrs[19].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    
                    #region "%fullpath%"
                    
                    #line 4282 "%fullpath%"
                    // The script item's own rule becomes __exceptionRule, so
                    // StandardExceptionHandling receives that rule in place of the default one.
                    __TransactAllActionSpecificLogic_0.__exceptionRule = __TransactAllActionSpecificLogic_0.__currentScriptItem.ExceptionRule;;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 14)) {
                        goto case 14;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 14:
                    if (!(PreProgressInc(__seg0, __ctx0, 15))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4283 "%fullpath%"
                    Tracker.FireEvent(__eventLocations[190], __eventData[13], _stateMgrs[19].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    
                    #region "%fullpath%"
                    
                    #line 4285 "%fullpath%"
                    // Same copy as in case 10, so __timeoutException holds __exp_0 on either path.
                    __TransactAllActionSpecificLogic_0.__timeoutException = __TransactAllActionSpecificLogic_0.__exp_0;;
                    
                    #line hidden
                    #endregion
                    if (PostProgressInc(__seg0, __ctx0, 16)) {
                        goto case 16;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 16:
                    if (!(PreProgressInc(__seg0, __ctx0, 17))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4285 "%fullpath%"
                    // Both paths meet here. From this case on, the steps are the same whichever
                    // rule was chosen.
                    Tracker.FireEvent(__eventLocations[191], __eventData[7], _stateMgrs[19].TrackDataStream);
                    
                    #line hidden
                    #endregion
                    if (IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 17;
                case 17:
                    
                    #region "%fullpath%"
                    
                    #line 4287 "%fullpath%"
                    // CleanupAndPrepareToCommit on scope 19 must return true before OnCommit. A
                    // false result returns Blocked with step 17 still current, so the next call
                    // tries again.
                    if (!__local1_0.CleanupAndPrepareToCommit(__seg0)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                        if (!PostProgressInc(__seg0, __ctx0, 18)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                    
                    #line hidden
                    #endregion
                    goto case 18;
                case 18:
                    if (!(PreProgressInc(__seg0, __ctx0, 19))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    
                    #region "%fullpath%"
                    
                    #line 4289 "%fullpath%"
                    // Commits scope 19 after step 19 has been recorded.
                    __local1_0.OnCommit();
                    
                    #line hidden
                    #endregion
                    goto case 19;
                case 19:
                    // Closes this segment, then reports it done to segment 22. Segment 22 returned
                    // Blocked at step 8 after starting this scope and continues there with Finally
                    // on scope 19.
                    __seg0.SegmentDone();
                    // Successor's predecessor done
                    _segments[22].PredecessorDone(this);
                    break;
                default:
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
#pragma warning restore 162, 219, 414
