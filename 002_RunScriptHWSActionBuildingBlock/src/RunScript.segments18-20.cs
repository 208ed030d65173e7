/*
 * Runs three resumable steps of the RunScript service's failure handling. segment18 writes a
 * STARTED audit entry saying a compensating script is beginning, and segment19 runs that
 * compensating script through cscript.exe and logs its output. segment20 writes an EXCEPTION audit
 * entry built from the earlier script's exit time, return code and captured streams. Each method
 * reads p.Progress and switches to that step, so a call that stopped with Paused, Blocked or
 * InBreakpoint resumes there on the next call. State is shared through _stateMgrs by index: 1, 4
 * and 7 hold data read by all three methods, and 15, 16 and 17 are each method's own scope. When
 * it finishes, segment18 signals segment 17, and the other two signal segment 8.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    
    
    internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        /// <summary>
        /// Builds the STARTED audit entry in scope 15, sends it through LogAuditMessage, fires a
        /// tracking event for the sync message, then commits scope 15 and reports completion to
        /// segment 17.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment18(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment p = this._segments[18];
            // The state manager at index 15 is used in two ways: as the Context that
            // PostProgressInc and PreProgressInc track progress against (s), and as the typed
            // scope that holds this segment's audit variables (_____scope7_15).
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[15]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1 _RunScript_1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactForParallelStatement_4 _TransactForParallelStatement_4 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.____scope7_15 _____scope7_15 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.____scope7_15)(this._stateMgrs[15]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactAllActionSpecificLogic_7 _TransactAllActionSpecificLogic_7 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__Transaction_5_14 _Transaction_5_14 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__Transaction_5_14)(this._stateMgrs[14]));
            Microsoft.XLANGs.RuntimeTypes.EventData syncEvent;
            // Progress is the resume point. It is 0 on the first call, and otherwise it is the
            // step number stored by the last successful progress call, so the switch jumps past
            // work already done.
            int progress_index = p.Progress;
            switch (progress_index) {
                case 0:
                    // Step 0 sets all five audit variables to null and only then marks the
                    // prologue finished on the context. Because these assignments and the flag sit
                    // in one step, a resume at step 1 never repeats them.
                    _____scope7_15.__state = null;
                    _____scope7_15.__auditMsg = null;
                    _____scope7_15.__AuditMessageText = null;
                    _____scope7_15.__AuditMessageSource = null;
                    _____scope7_15.__AuditMessageDetail = null;
                    s.PrologueCompleted = true;
                    // When PostProgressInc returns true, the next step runs inline through goto.
                    // When it returns false, the method returns Paused with progress at 1, so the
                    // next call starts at case 1 instead of repeating this step.
                    if (this.PostProgressInc(p, s, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    // Cases 1 to 5 each give one audit variable an empty string, one per step, so
                    // every variable is non-null before cases 7 to 12 assign the real values.
                    _____scope7_15.__state = "";
                    if (this.PostProgressInc(p, s, 2)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    _____scope7_15.__auditMsg = "";
                    if (this.PostProgressInc(p, s, 3)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    _____scope7_15.__AuditMessageText = "";
                    if (this.PostProgressInc(p, s, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    _____scope7_15.__AuditMessageSource = "";
                    if (this.PostProgressInc(p, s, 5)) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5:
                    _____scope7_15.__AuditMessageDetail = "";
                    if (this.PostProgressInc(p, s, 6)) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6:
                    // PreProgressInc moves progress to 7 before the tracking event fires, so a
                    // resume lands at case 7. Under a debugger, the method returns InBreakpoint
                    // after the event, and the next call continues at case 7.
                    if (this.PreProgressInc(p, s, 7)) {
                        this.Tracker.FireEvent(__eventLocations[141], __eventData[12], this._stateMgrs[15].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    // The source tag is the same literal that segment20 uses, so both audit
                    // entries report the same source.
                    _____scope7_15.__AuditMessageSource = "RUNSCRIPT ACTION";
                    if (this.PostProgressInc(p, s, 8)) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    if (this.PreProgressInc(p, s, 9)) {
                        this.Tracker.FireEvent(__eventLocations[142], __eventData[13], this._stateMgrs[15].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 9:
                    // Two literals are joined with the context's ActivityFlowID, keeping the
                    // double space after the first sentence. For example, an ActivityFlowID of 42
                    // gives "Runscript Action script failed.  Compensating script execution
                    // beginning for service request# 42".
                    _____scope7_15.__AuditMessageText = (("Runscript Action script failed.  " + "Compensating script execution beginning for service request# ") 
                                + _TransactAllActionSpecificLogic_7.__ctx.ActivityFlowID);
                    if (this.PostProgressInc(p, s, 10)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    // No detail is sent with the STARTED entry. Only the EXCEPTION entry in
                    // segment20 carries the script results.
                    _____scope7_15.__AuditMessageDetail = System.String.Empty;
                    if (this.PostProgressInc(p, s, 11)) {
                        goto case 11;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 11:
                    // STARTED tells this entry apart from the EXCEPTION state that segment20 sends
                    // for the same request.
                    _____scope7_15.__state = "STARTED";
                    if (this.PostProgressInc(p, s, 12)) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12:
                    // The AuditMsg text is read from the activation message part with an XPath
                    // string() expression. Only the HwsMessage root is namespace-qualified;
                    // ActionSection, both RunScript levels and AuditMsg must have an empty
                    // namespace. If no such element exists, string() yields an empty string, so
                    // __auditMsg ends up empty rather than null.
                    _____scope7_15.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(_RunScript_1.__ActivationMessage.part, 
                                "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/Buildin" +
                                "gBlocks/RunScript\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name()=\'RunScri" +
                                "pt\' and namespace-uri()=\'\']/*[local-name()=\'RunScript\' and namespace-uri()=\'\']/*[local-name()=\'Aud" +
                                "itMsg\' and namespace-uri()=\'\'])", 
                                typeof(string))));
                    if (this.PostProgressInc(p, s, 13)) {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                    if (this.PreProgressInc(p, s, 14)) {
                        this.Tracker.FireEvent(__eventLocations[143], __eventData[14], this._stateMgrs[15].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                    // PrepareToPendingCommit must succeed before the audit service is started. If
                    // it returns false, the method returns Blocked with progress still at 14, and
                    // the next call retries only this check.
                    if (_____scope7_15.PrepareToPendingCommit(p)) {
                        if (this.PostProgressInc(p, s, 15)) {
                            goto case 15;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 15:
                    if (this.PreProgressInc(p, s, 16)) {
                        // LogAuditMessage starts inside scope 15 with seven positional arguments:
                        // source, text, sync message, detail, state, AuditMsg and context. The
                        // called service receives them in this order, so reordering the array
                        // changes what each parameter gets.
                        this.ExecService(_____scope7_15, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] {
                                _____scope7_15.__AuditMessageSource,
                            _____scope7_15.__AuditMessageText,
                            _TransactForParallelStatement_4.__SyncMessage,
                            _____scope7_15.__AuditMessageDetail,
                            _____scope7_15.__state,
                            _____scope7_15.__auditMsg,
                            _TransactAllActionSpecificLogic_7.__ctx});
                        // The five audit variables go back to null in the same step as the call,
                        // so the scope no longer holds the values after passing them. Because
                        // progress was already moved to 16, a resume does not start the service a
                        // second time.
                        _____scope7_15.__AuditMessageDetail = null;
                        _____scope7_15.__AuditMessageSource = null;
                        _____scope7_15.__AuditMessageText = null;
                        _____scope7_15.__auditMsg = null;
                        _____scope7_15.__state = null;
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    if (this.PreProgressInc(p, s, 17)) {
                        // The tracking event is built from a numeric operation code with the sync
                        // message added to it. It fires after the service call and before the
                        // scope commits.
                        syncEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(65538)));
                        syncEvent.Messages.Add(_TransactForParallelStatement_4.__SyncMessage);
                        this.Tracker.FireEvent(__eventLocations[144], syncEvent, this._stateMgrs[15].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                    // CleanupAndPrepareToCommit must succeed before the commit. If it returns
                    // false, the method returns Blocked at progress 17, and the next call retries
                    // it.
                    if (_____scope7_15.CleanupAndPrepareToCommit(p)) {
                        if (this.PostProgressInc(p, s, 18)) {
                            goto case 18;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 18:
                    if (this.PreProgressInc(p, s, 19)) {
                        // OnCommit runs inside the PreProgressInc branch with progress already at
                        // 19, so a later call goes to case 19 and does not commit again.
                        _____scope7_15.OnCommit();
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 19:
                    // Marks the segment done and tells segment 17 that this predecessor has
                    // finished; break then falls through to the Completed return. A call made with
                    // progress past 19 matches no case and also returns Completed.
                    p.SegmentDone();
                    this._segments[17].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Takes locks for transaction scope 16 and loads earlier results into it. It then runs the
        /// failure script for the current script item through cscript.exe with redirected streams,
        /// logs stderr, stdout and the exit code, and commits the scope before signalling segment
        /// 8.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment19(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment p = this._segments[19];
            // Index 16 serves both as the Context for progress (s) and as the typed transaction
            // scope whose fields hold the process, its output and the exit code.
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[16]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1 _RunScript_1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactAllActionSpecificLogic_7 _TransactAllActionSpecificLogic_7 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__Transaction_6_16 _Transaction_6_16 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__Transaction_6_16)(this._stateMgrs[16]));
            int progress_index = p.Progress;
            switch (progress_index) {
                case 0:
                    // Cases 0 to 6 take one lock per step for this segment: read locks 1 and 17,
                    // and write locks 6, 7, 18, 20 and 21. If a lock cannot be taken, the method
                    // returns Blocked with progress unchanged. The next call then retries only
                    // that lock, because locks taken in earlier steps are already behind the
                    // stored progress.
                    if (_Transaction_6_16.LockRead(1L, this._segments[19])) {
                        if (this.PostProgressInc(p, s, 1)) {
                            goto case 1;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 1:
                    // This step is reached only after read lock 1 is held. The remaining locks
                    // follow the same fixed order, one per step.
                    if (_Transaction_6_16.LockWrite(6L, this._segments[19])) {
                        if (this.PostProgressInc(p, s, 2)) {
                            goto case 2;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 2:
                    if (_Transaction_6_16.LockWrite(7L, this._segments[19])) {
                        if (this.PostProgressInc(p, s, 3)) {
                            goto case 3;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    if (_Transaction_6_16.LockRead(17L, this._segments[19])) {
                        if (this.PostProgressInc(p, s, 4)) {
                            goto case 4;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 4:
                    if (_Transaction_6_16.LockWrite(18L, this._segments[19])) {
                        if (this.PostProgressInc(p, s, 5)) {
                            goto case 5;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 5:
                    if (_Transaction_6_16.LockWrite(20L, this._segments[19])) {
                        if (this.PostProgressInc(p, s, 6)) {
                            goto case 6;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 6:
                    if (_Transaction_6_16.LockWrite(21L, this._segments[19])) {
                        if (this.PostProgressInc(p, s, 7)) {
                            goto case 7;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 7:
                    // The prologue sets both process fields to null. __bbUtils, __stdOut and
                    // __stdErr are saved through SaveObject in slots 0, 1 and 2. __retVal and
                    // __exitTime are assigned directly from index 1. PrologueCompleted is set only
                    // after all seven fields are in place.
                    _Transaction_6_16.__oProcessInfo = default(System.Diagnostics.ProcessStartInfo);
                    _Transaction_6_16.__oProcess = default(System.Diagnostics.Process);
                    _Transaction_6_16.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(_Transaction_6_16.SaveObject(_TransactAllActionSpecificLogic_7.__bbUtils, 0)));
                    // __retVal starts as the earlier script's return code. It is sent in the
                    // /ReturnCode argument before the compensating script's own exit code replaces
                    // it.
                    _Transaction_6_16.__retVal = _RunScript_1.__retVal;
                    _Transaction_6_16.__stdOut = ((string)(_Transaction_6_16.SaveObject(_RunScript_1.__stdOut, 1)));
                    _Transaction_6_16.__stdErr = ((string)(_Transaction_6_16.SaveObject(_RunScript_1.__stdErr, 2)));
                    _Transaction_6_16.__exitTime = _RunScript_1.__exitTime;
                    s.PrologueCompleted = true;
                    if (this.PostProgressInc(p, s, 8)) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    // The start info and the process object are created in separate steps, so a
                    // pause between them does not recreate the first one.
                    _Transaction_6_16.__oProcessInfo = new System.Diagnostics.ProcessStartInfo();
                    if (this.PostProgressInc(p, s, 9)) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 9:
                    _Transaction_6_16.__oProcess = new System.Diagnostics.Process();
                    if (this.PostProgressInc(p, s, 10)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    if (this.PreProgressInc(p, s, 11)) {
                        this.Tracker.FireEvent(__eventLocations[151], __eventData[12], this._stateMgrs[16].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 11;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 11:
                    // The debug log records the command line, the failure script name and the
                    // script location. For example, command line "/x", script "undo.vbs" and
                    // location "C:\s\" give "RunScript Building Block Running Compensating Script.
                    // Command Line: /x File Name: undo.vbs Working Directory: C:\s\".
                    _Transaction_6_16.__bbUtils.LogBuildingBlockDebugEvent((((((("RunScript " +
                                "Building Block Running Compensating Script. Command Line: " + _RunScript_1.__stringCmdLine) + " File Name: ") + 
                                _TransactAllActionSpecificLogic_7.__currentScriptItem.ScriptToExecuteOnFailure) + " Worki" +
                                "ng Directory: ") 
                                + _TransactAllActionSpecificLogic_7.__currentScriptItem.ScriptLocation)));
                    if (this.PostProgressInc(p, s, 12)) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12:
                    if (this.PreProgressInc(p, s, 13)) {
                        this.Tracker.FireEvent(__eventLocations[152], __eventData[13], this._stateMgrs[16].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                    _Transaction_6_16.__oProcessInfo.Arguments = ((((((_TransactAllActionSpecificLogic_7.__currentScriptItem.ScriptLocation 
                                + _TransactAllActionSpecificLogic_7.__currentScriptItem.ScriptToExecuteOnFailure) 
                                + " ") + _RunScript_1.__stringCmdLine) 
                                + " /ReturnCode:") 
                                + System.Convert.ToString(_Transaction_6_16.__retVal)));
                    if (this.PostProgressInc(p, s, 14)) {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                    // Redirecting a process's standard streams requires UseShellExecute to be
                    // false, so this setting must stay false while the redirects are set.
                    _Transaction_6_16.__oProcessInfo.UseShellExecute = false;
                    if (this.PostProgressInc(p, s, 15)) {
                        goto case 15;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 15:
                    // No console window is created for the script host.
                    _Transaction_6_16.__oProcessInfo.CreateNoWindow = true;
                    if (this.PostProgressInc(p, s, 16)) {
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    // cscript.exe is the Windows script host. It runs the script path given first
                    // in Arguments.
                    _Transaction_6_16.__oProcessInfo.FileName = "cscript.exe ";
                    if (this.PostProgressInc(p, s, 17)) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                    // Both streams are redirected so that case 21 can read them into __stdErr and
                    // __stdOut for logging.
                    _Transaction_6_16.__oProcessInfo.RedirectStandardError = true;
                    if (this.PostProgressInc(p, s, 18)) {
                        goto case 18;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 18:
                    _Transaction_6_16.__oProcessInfo.RedirectStandardOutput = true;
                    if (this.PostProgressInc(p, s, 19)) {
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 19:
                    // The process takes its settings from StartInfo, which is attached before
                    // Start. The scope's own reference to the ProcessStartInfo is then cleared,
                    // and only the process keeps it.
                    _Transaction_6_16.__oProcess.StartInfo = _Transaction_6_16.__oProcessInfo;
                    _Transaction_6_16.__oProcessInfo = default(System.Diagnostics.ProcessStartInfo);
                    if (this.PostProgressInc(p, s, 20)) {
                        goto case 20;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                    // Start launches the script host. Output is read only in the next step, after
                    // progress has moved past this launch.
                    _Transaction_6_16.__oProcess.Start();
                    if (this.PostProgressInc(p, s, 21)) {
                        goto case 21;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 21:
                    // Standard error is read asynchronously while standard output is read to the
                    // end on this thread. Reading both pipes synchronously could stall if the
                    // child fills the unread pipe's buffer. stdErr.Result then waits for the error
                    // text, and WaitForExit after both reads makes ExitCode and ExitTime
                    // available.
                    System.Threading.Tasks.Task<string> stdErr = _Transaction_6_16.__oProcess.StandardError.ReadToEndAsync();
                    _Transaction_6_16.__stdOut = _Transaction_6_16.__oProcess.StandardOutput.ReadToEnd();
                    _Transaction_6_16.__stdErr = stdErr.Result;
                    _Transaction_6_16.__oProcess.WaitForExit();
                    if (this.PostProgressInc(p, s, 22)) {
                        goto case 22;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 22:
                    if (this.PreProgressInc(p, s, 23)) {
                        this.Tracker.FireEvent(__eventLocations[153], __eventData[12], this._stateMgrs[16].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 23;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 23:
                    // __retVal now holds the compensating script's exit code in place of the
                    // earlier return code, so the Exit Code log reports this run.
                    _Transaction_6_16.__retVal = _Transaction_6_16.__oProcess.ExitCode;
                    if (this.PostProgressInc(p, s, 24)) {
                        goto case 24;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 24:
                    if (this.PreProgressInc(p, s, 25)) {
                        this.Tracker.FireEvent(__eventLocations[154], __eventData[13], this._stateMgrs[16].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 25;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 25:
                    // Cases 25 and 26 only advance progress and do no other work.
                    if (this.PostProgressInc(p, s, 26)) {
                        goto case 26;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 26:
                    if (this.PostProgressInc(p, s, 27)) {
                        goto case 27;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 27:
                    // ExitTime is read before the Process reference is cleared. After this step,
                    // the exit details are available only from the scope fields.
                    _Transaction_6_16.__exitTime = _Transaction_6_16.__oProcess.ExitTime;
                    _Transaction_6_16.__oProcess = default(System.Diagnostics.Process);
                    if (this.PostProgressInc(p, s, 28)) {
                        goto case 28;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 28:
                    // The three debug logs run in a fixed order: stderr, stdout, then exit code. A
                    // null stream string concatenates as empty text, so the prefix is logged on
                    // its own.
                    _Transaction_6_16.__bbUtils.LogBuildingBlockDebugEvent((("RunScript Building Block " +
                                "compensating script returned stderr: " + _Transaction_6_16.__stdErr)));
                    if (this.PostProgressInc(p, s, 29)) {
                        goto case 29;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 29:
                    _Transaction_6_16.__bbUtils.LogBuildingBlockDebugEvent((("RunScript Building Block " +
                                "compensating script returned stdout: " + _Transaction_6_16.__stdOut)));
                    if (this.PostProgressInc(p, s, 30)) {
                        goto case 30;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 30:
                    // The exit code goes through Convert.ToString. For example, an exit code of 0
                    // logs "RunScript Building Block compensating script returned Exit Code: 0".
                    _Transaction_6_16.__bbUtils.LogBuildingBlockDebugEvent(((("RunScript " +
                                "Building Block compensating script returned Exit Code: " + 
                                "") 
                                + System.Convert.ToString(_Transaction_6_16.__retVal))));
                    if (this.PostProgressInc(p, s, 31)) {
                        goto case 31;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 31:
                    // CleanupAndPrepareToCommit must succeed before the transaction commits. If it
                    // returns false, the method returns Blocked at progress 31, and the next call
                    // retries it.
                    if (_Transaction_6_16.CleanupAndPrepareToCommit(p)) {
                        if (this.PostProgressInc(p, s, 32)) {
                            goto case 32;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 32:
                    if (this.PreProgressInc(p, s, 33)) {
                        // OnCommit runs once, after PreProgressInc has moved progress to 33.
                        _Transaction_6_16.OnCommit();
                        goto case 33;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 33:
                    // Marks the segment done and signals segment 8, the same successor that
                    // segment20 signals.
                    p.SegmentDone();
                    this._segments[8].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Builds the EXCEPTION audit entry in scope 17 from the results held at index 1, sends it
        /// through LogAuditMessage, tracks the sync message and commits. Its steps match segment18
        /// one for one; only the text, the detail and the state differ.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment20(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment p = this._segments[20];
            // Index 17 serves both as the progress Context (s) and as the typed scope holding this
            // segment's audit variables.
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[17]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1 _RunScript_1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__RunScript_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactForParallelStatement_4 _TransactForParallelStatement_4 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactAllActionSpecificLogic_7 _TransactAllActionSpecificLogic_7 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.____scope8_17 _____scope8_17 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.RunScript.____scope8_17)(this._stateMgrs[17]));
            Microsoft.XLANGs.RuntimeTypes.EventData syncEvent;
            int progress_index = p.Progress;
            switch (progress_index) {
                case 0:
                    // Step 0 clears the audit variables and marks the prologue finished, and cases
                    // 1 to 5 then set each variable to an empty string, as in segment18.
                    _____scope8_17.__state = null;
                    _____scope8_17.__auditMsg = null;
                    _____scope8_17.__AuditMessageText = null;
                    _____scope8_17.__AuditMessageSource = null;
                    _____scope8_17.__AuditMessageDetail = null;
                    s.PrologueCompleted = true;
                    if (this.PostProgressInc(p, s, 1)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    _____scope8_17.__state = "";
                    if (this.PostProgressInc(p, s, 2)) {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    _____scope8_17.__auditMsg = "";
                    if (this.PostProgressInc(p, s, 3)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    _____scope8_17.__AuditMessageText = "";
                    if (this.PostProgressInc(p, s, 4)) {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    _____scope8_17.__AuditMessageSource = "";
                    if (this.PostProgressInc(p, s, 5)) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5:
                    _____scope8_17.__AuditMessageDetail = "";
                    if (this.PostProgressInc(p, s, 6)) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6:
                    // Progress moves to 7 before the tracking event, so a resume or breakpoint
                    // continues at case 7 without firing it again.
                    if (this.PreProgressInc(p, s, 7)) {
                        this.Tracker.FireEvent(__eventLocations[159], __eventData[12], this._stateMgrs[17].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    _____scope8_17.__AuditMessageSource = "RUNSCRIPT ACTION";
                    if (this.PostProgressInc(p, s, 8)) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    if (this.PreProgressInc(p, s, 9)) {
                        this.Tracker.FireEvent(__eventLocations[160], __eventData[13], this._stateMgrs[17].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 9:
                    // The text is a fixed literal. The request-specific details are carried in
                    // __AuditMessageDetail instead.
                    _____scope8_17.__AuditMessageText = "RunScript Action exception execution";
                    if (this.PostProgressInc(p, s, 10)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    // The detail joins the exit time and the return code, each through
                    // Convert.ToString, with the captured stderr and stdout. For example, return
                    // code 1, stderr "E" and stdout "O" give "Script Completion Time: <time>
                    // ReturnCode: 1 Standard Error: E Standard Output: O". Null stream strings
                    // concatenate as empty text.
                    _____scope8_17.__AuditMessageDetail = (((((((("Script Completion Time: " + 
                                System.Convert.ToString(_RunScript_1.__exitTime)) + " ReturnCode: ") 
                                + System.Convert.ToString(_RunScript_1.__retVal)) 
                                + " Standard Error: ") 
                                + _RunScript_1.__stdErr) 
                                + " Standard Output: ") 
                                + _RunScript_1.__stdOut));
                    if (this.PostProgressInc(p, s, 11)) {
                        goto case 11;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 11:
                    // EXCEPTION marks this entry as the failure record, as opposed to the STARTED
                    // entry that segment18 writes.
                    _____scope8_17.__state = "EXCEPTION";
                    if (this.PostProgressInc(p, s, 12)) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12:
                    // Uses the same XPath as segment18. If AuditMsg is absent, string() yields an
                    // empty string rather than null.
                    _____scope8_17.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(_RunScript_1.__ActivationMessage.part, 
                                "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/Buildin" +
                                "gBlocks/RunScript\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name()=\'RunScri" +
                                "pt\' and namespace-uri()=\'\']/*[local-name()=\'RunScript\' and namespace-uri()=\'\']/*[local-name()=\'Aud" +
                                "itMsg\' and namespace-uri()=\'\'])", 
                                typeof(string))));
                    if (this.PostProgressInc(p, s, 13)) {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                    if (this.PreProgressInc(p, s, 14)) {
                        this.Tracker.FireEvent(__eventLocations[161], __eventData[14], this._stateMgrs[17].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                    // PrepareToPendingCommit must succeed before the service starts. If it returns
                    // false, the method returns Blocked at progress 14, and the next call retries
                    // it.
                    if (_____scope8_17.PrepareToPendingCommit(p)) {
                        if (this.PostProgressInc(p, s, 15)) {
                            goto case 15;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 15:
                    if (this.PreProgressInc(p, s, 16)) {
                        // Passes the same seven arguments in the same order as segment18, and the
                        // variables are nulled in the same step, so a resume at case 16 does not
                        // start the service again.
                        this.ExecService(_____scope8_17, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] {
                                _____scope8_17.__AuditMessageSource,
                            _____scope8_17.__AuditMessageText,
                            _TransactForParallelStatement_4.__SyncMessage,
                            _____scope8_17.__AuditMessageDetail,
                            _____scope8_17.__state,
                            _____scope8_17.__auditMsg,
                            _TransactAllActionSpecificLogic_7.__ctx});
                        _____scope8_17.__AuditMessageDetail = null;
                        _____scope8_17.__AuditMessageSource = null;
                        _____scope8_17.__AuditMessageText = null;
                        _____scope8_17.__auditMsg = null;
                        _____scope8_17.__state = null;
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    if (this.PreProgressInc(p, s, 17)) {
                        // The tracking event carries the sync message under the same numeric
                        // operation code that segment18 uses.
                        syncEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(65538)));
                        syncEvent.Messages.Add(_TransactForParallelStatement_4.__SyncMessage);
                        this.Tracker.FireEvent(__eventLocations[162], syncEvent, this._stateMgrs[17].TrackDataStream);
                        if (this.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                    // If cleanup is not ready, the method returns Blocked at progress 17, and the
                    // next call retries it.
                    if (_____scope8_17.CleanupAndPrepareToCommit(p)) {
                        if (this.PostProgressInc(p, s, 18)) {
                            goto case 18;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 18:
                    if (this.PreProgressInc(p, s, 19)) {
                        // OnCommit runs once, with progress already at 19.
                        _____scope8_17.OnCommit();
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 19:
                    // Signals segment 8 after the scope commits. A call with progress past 19
                    // matches no case and returns Completed.
                    p.SegmentDone();
                    this._segments[8].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
