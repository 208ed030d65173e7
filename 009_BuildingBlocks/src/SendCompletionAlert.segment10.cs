/*
 * Runs one resumable step sequence of the completion-alert orchestration. It resets the scope's
 * audit variables, then fills them with a source label, a start text carrying the request's
 * ActivityFlowID, the state STARTED and the AuditMsg value read from the activation message, and
 * passes them to the LogAuditMessage service. The method is a switch on the segment's saved
 * Progress whose cases fall through with goto, so a later call can resume at the case it names. It
 * reads state shared through _stateMgrs slots 9, 7, 4 and 1, and when it finishes it notifies
 * segment 8.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    
    
    internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        /// <summary>
        /// Returns Completed once case 21 runs. It returns StopOnPendingCommit or StopOnThrottle
        /// when a progress or commit-preparation call returns false, and StopOnBreakpoint after a
        /// tracking event while a debugger is attached; in those cases the saved Progress decides
        /// where a later call starts.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment10(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment mySeg = _segments[10];
            // Slot 9 is cast twice, once as the Context used by the progress calls and once as the
            // scope holding the audit variables, so both locals refer to the same state manager
            // object.
            Microsoft.XLANGs.Core.Context mscCtx = (Microsoft.XLANGs.Core.Context)_stateMgrs[9];
            global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope3_9 __s = ((global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope3_9)(_stateMgrs[9]));
            // __l supplies the context passed to the logging service and its ActivityFlowID, __l1
            // supplies the sync message, and __l2 supplies the activation message that case 14
            // reads.
            global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7 __l = ((global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4 __l1 = ((global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4)(_stateMgrs[4]));
            global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_1 __l2 = ((global::Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_1)(_stateMgrs[1]));
            Microsoft.XLANGs.RuntimeTypes.EventData event2 = default(Microsoft.XLANGs.RuntimeTypes.EventData);
            // The saved Progress selects the starting case; on a first entry it is 0, and the
            // whole sequence runs by goto fall-through unless a call returns false or a debugger
            // is attached.
            int mscLocal = mySeg.Progress;
            switch (mscLocal) {
                case 0:
                    // Case 0 clears every audit variable of the scope before PrologueCompleted is
                    // set, so the scope starts from null values.
                    __s.__AuditMessageText = null;
                    __s.__AuditMessageSource = null;
                    __s.__AuditMessageDetail = null;
                    __s.__machine = null;
                    __s.__user = null;
                    __s.__state = null;
                    __s.__auditMsg = null;
                    mscCtx.PrologueCompleted = true;
                    // Each PostProgressInc call passes the number of the case that follows; a
                    // false result makes the method return StopOnPendingCommit instead of falling
                    // through.
                    if ((this.PostProgressInc(mySeg, mscCtx, 1) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 1;
                case 1:
                    // Cases 1 to 7 each give one variable an empty-string start value; __machine
                    // and __user are set back to null within their own cases.
                    __s.__AuditMessageText = "";
                    if ((this.PostProgressInc(mySeg, mscCtx, 2) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 2;
                case 2:
                    __s.__AuditMessageSource = "";
                    if ((this.PostProgressInc(mySeg, mscCtx, 3) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 3;
                case 3:
                    __s.__AuditMessageDetail = "";
                    if ((this.PostProgressInc(mySeg, mscCtx, 4) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 4;
                case 4:
                    __s.__machine = "";
                    __s.__machine = null;
                    if ((this.PostProgressInc(mySeg, mscCtx, 5) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 5;
                case 5:
                    __s.__user = "";
                    __s.__user = null;
                    if ((this.PostProgressInc(mySeg, mscCtx, 6) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 6;
                case 6:
                    __s.__state = "";
                    if ((this.PostProgressInc(mySeg, mscCtx, 7) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 7;
                case 7:
                    __s.__auditMsg = "";
                    if ((this.PostProgressInc(mySeg, mscCtx, 8) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 8;
                case 8:
                    // Steps that fire tracking events call PreProgressInc before their work, while
                    // the assignment steps call PostProgressInc after it.
                    if ((this.PreProgressInc(mySeg, mscCtx, 9) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    // Fires tracking event location 87 with data entry 12 on scope 9's track
                    // stream; with a debugger attached the method stops here as at a breakpoint
                    // and resumes at case 9.
                    this.Tracker.FireEvent(__eventLocations[87], __eventData[12], _stateMgrs[9].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // The source label is a fixed string, so every audit record written by this
                    // segment carries the same source.
                    __s.__AuditMessageSource = "SEND COMPLETIONALERT ACTION";
                    if ((this.PostProgressInc(mySeg, mscCtx, 10) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 10;
                case 10:
                    if ((this.PreProgressInc(mySeg, mscCtx, 11) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    this.Tracker.FireEvent(__eventLocations[88], __eventData[13], _stateMgrs[9].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnBreakpoint;
                    }
                    goto case 11;
                case 11:
                    // The start text appends the context's ActivityFlowID; an ID of 42, for
                    // example, gives "SendCompletionAlert beginning processing of request# 42".
                    __s.__AuditMessageText = (("SendCompletionAlert beginning processing of request# " + __l.__ctx.ActivityFlowID));
                    if ((this.PostProgressInc(mySeg, mscCtx, 12) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 12;
                case 12:
                    // The detail is left empty for the start record.
                    __s.__AuditMessageDetail = string.Empty;
                    if ((this.PostProgressInc(mySeg, mscCtx, 13) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 13;
                case 13:
                    __s.__state = "STARTED";
                    if ((this.PostProgressInc(mySeg, mscCtx, 14) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 14;
                case 14:
                    // Reads the AuditMsg text under
                    // HwsMessage/ActionSection/CompletionAlert/Alert. Elements are matched by
                    // local name, and only the root element must be in the SendCompletionAlert
                    // namespace. XPath string() yields an empty string when no such node exists,
                    // so __auditMsg is then empty rather than null.
                    __s.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(__l2.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SendCompletionAlert\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name(" +
                                "    )=\'CompletionAlert\' and namespace-uri()=\'\']/*[local-name()=\'Alert\' and namespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\'])", typeof(string))));
                    if ((this.PostProgressInc(mySeg, mscCtx, 15) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 15;
                case 15:
                    if ((this.PreProgressInc(mySeg, mscCtx, 16) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    this.Tracker.FireEvent(__eventLocations[89], __eventData[14], _stateMgrs[9].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnBreakpoint;
                    }
                    goto case 16;
                case 16:
                    // PrepareToPendingCommit must succeed before the service call; a false result
                    // returns StopOnThrottle before progress moves to 17, so the logging call is
                    // not reached.
                    if ((__s.PrepareToPendingCommit(mySeg) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnThrottle;
                    }
                    if ((this.PostProgressInc(mySeg, mscCtx, 17) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 17;
                case 17:
                    if ((this.PreProgressInc(mySeg, mscCtx, 18) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    // Calls LogAuditMessage with a positional argument array in the order source,
                    // text, sync message, detail, state, audit message, context.
                    this.ExecService(__s, typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] {
                            __s.__AuditMessageSource, 
                            __s.__AuditMessageText, 
                            __l1.__SyncMessage, 
                            __s.__AuditMessageDetail, 
                            __s.__state, 
                            __s.__auditMsg, 
                            __l.__ctx});
                    // The audit variables are released right after the call, since nothing later
                    // in this segment reads them; case 17 records no further progress before
                    // falling into case 18.
                    __s.__auditMsg = null;
                    __s.__state = null;
                    __s.__AuditMessageDetail = null;
                    __s.__AuditMessageSource = null;
                    __s.__AuditMessageText = null;
                    goto case 18;
                case 18:
                    if ((this.PreProgressInc(mySeg, mscCtx, 19) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    // Builds a Construct tracking event that carries the sync message and fires it
                    // at event location 90.
                    event2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    event2.Messages.Add(__l1.__SyncMessage);
                    this.Tracker.FireEvent(__eventLocations[90], event2, _stateMgrs[9].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnBreakpoint;
                    }
                    goto case 19;
                case 19:
                    // CleanupAndPrepareToCommit can stop the segment with StopOnThrottle; in that
                    // case the commit in case 20 is not reached.
                    if ((__s.CleanupAndPrepareToCommit(mySeg) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnThrottle;
                    }
                    if ((this.PostProgressInc(mySeg, mscCtx, 20) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    goto case 20;
                case 20:
                    if ((this.PreProgressInc(mySeg, mscCtx, 21) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.StopOnPendingCommit;
                    }
                    // OnCommit runs only after the cleanup step and both progress calls around it
                    // have succeeded.
                    __s.OnCommit();
                    goto case 21;
                case 21:
                    // Marks this segment done and then notifies segment 8 that this predecessor
                    // has finished, after which the method returns Completed.
                    mySeg.SegmentDone();
                    _segments[8].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
