/*
 * Runs four resumable steps of the Audit service: segment19 takes the current audit message held
 * in the transaction state at slot 10, removes CDATA markers from its text, and writes it to the
 * event log with an entry type chosen by its status string. segment18, segment20 and segment21 are
 * catch handlers that log a building-block error and then close their scope's handler. Each method
 * switches on its segment's Progress, so a call can return Paused, InBreakpoint or MayYield and a
 * later call resumes at the saved case. The objects in _stateMgrs are shared between the methods:
 * slot 10 holds the utilities, the audit message and the working text, while slots 14 and 15 hold
 * scope state such as the caught exception. segment19 ends by committing scope 15 and reporting
 * completion to segment 11.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    sealed internal partial class @Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        /// <summary>
        /// Catch handler for the scope whose state sits at slot 14. It opens the handler, fires its
        /// tracking events, logs a fixed building-block error about writing to the audit log,
        /// clears the scope's exception value, and closes the handler. Apart from the tracking
        /// events, the error log line is its only action.
        /// </summary>
        public @Microsoft.XLANGs.Core.StopConditions segment18(@Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // The segment and context are looked up again on every call, because the method is
            // re-entered after each pause and keeps nothing in locals between calls.
            Microsoft.XLANGs.Core.Segment @segment = @_segments[18];
            // The context is the scope state at slot 14, the same object that case 6 casts to
            // ____scope6_14 to clear its exception value.
            Microsoft.XLANGs.Core.Context @context = (@Microsoft.XLANGs.Core.Context)@_stateMgrs[14];
            // Progress is the resume point. It is 0 on first entry and otherwise the case number
            // recorded by the last progress call. Each case therefore has to be safe to enter
            // directly without the cases before it.
            switch (@segment.Progress)
            {
                case 0:
                    // Opens the catch handler of scope 14. It pairs with OnEndCatchHandler(14,
                    // ...) in case 6, and the two calls must bracket the handler's work.
                    this.OnBeginCatchHandler(14);
                    // PostProgressInc follows an action that has already run and names the next
                    // case. A false result returns Paused so that the engine can call again later;
                    // it then re-enters the switch through Progress.
                    if ( !this.PostProgressInc(@segment, @context, 1))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                case 1:
                    // PreProgressInc comes before the tracking event, so the next case number is
                    // passed before the event fires rather than after it.
                    if ( !this.PreProgressInc(@segment, @context, 2))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[129], @__eventData[18], @_stateMgrs[14].@TrackDataStream);
                    // With a debugger attached, execution stops after each tracking event and
                    // returns InBreakpoint. The next call resumes through Progress at the case
                    // that follows.
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if ( !this.PreProgressInc(@segment, @context, 3))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[130], @__eventData[12], @_stateMgrs[14].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                // Logs a fixed error text through the building-block utilities held in the
                // transaction state at slot 10. The text carries no detail from the caught
                // exception.
                case 3:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockErrorEvent("Audit Action caught general exception while writing to Audit Log");
                    if (PostProgressInc(@segment, @context, 4))
                        goto case 4;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if ( !this.PreProgressInc(@segment, @context, 5))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[131], @__eventData[13], @_stateMgrs[14].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                // This step mirrors cases 1 and 2: first the progress call, then a tracking event,
                // then a possible debugger stop.
                case 5:
                    if ( !this.PreProgressInc(@segment, @context, 6))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[132], @__eventData[19], @_stateMgrs[14].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                // Clears the scope's stored exception value before OnEndCatchHandler closes the
                // handler. SegmentDone then marks this segment finished, and the break leads to
                // the Completed return.
                case 6:
                    ((____scope6_14)@_stateMgrs[14]).@__exv__ = null;
                    this.OnEndCatchHandler(14, @segment);
                    @segment.SegmentDone();
                    break;
            }
            // Reached after case 6 breaks out, or when Progress holds a value that no case
            // matches. Every pause or breakpoint returns earlier from inside the switch.
            return @Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Body of the scope at slot 15. It builds the cleaned audit text and reads the status,
        /// writes one event log entry whose type depends on that status, then commits the scope.
        /// The status ladder tests "1" to "5" in order. A match writes the entry and jumps into the
        /// closing chain of cases 48 to 52, and no match logs an interpretation error instead. The
        /// entry point into that chain depends on how deep the match was: status "1" enters at 52
        /// and fires none of the repeated closing events, while an unmatched status enters at 48
        /// and fires four.
        /// </summary>
        public @Microsoft.XLANGs.Core.StopConditions segment19(@Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Holds the result of each status test. It is reassigned and read within the same case
            // every time, so losing this local across a pause does no harm.
            bool @__bool_0;
            Microsoft.XLANGs.Core.Segment @segment = @_segments[19];
            Microsoft.XLANGs.Core.Context @context = (@Microsoft.XLANGs.Core.Context)@_stateMgrs[15];
            // Cases 0 to 10 prepare the text and status shared by every branch, case 11 starts the
            // status ladder, and cases 48 to 55 close the scope.
            switch (@segment.Progress)
            {
                case 0:
                    // Flags the prologue of scope 15 as completed at case 0, before any progress
                    // is saved for this segment.
                    @context.@PrologueCompleted = true;
                    if ( !this.PostProgressInc(@segment, @context, 1))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                case 1:
                    if ( !this.PreProgressInc(@segment, @context, 2))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[137], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                // Writes a debug entry through the building-block utilities at slot 10. This is a
                // trace line, separate from the event log entry written later.
                case 2:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockDebugEvent("Audit Processing Type 2 Message");
                    if (PostProgressInc(@segment, @context, 3))
                        goto case 3;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    if ( !this.PreProgressInc(@segment, @context, 4))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[138], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 4;
                // Copies the audit message's Message text into a StringBuilder stored on the slot
                // 10 state rather than in a local, so the text survives a pause anywhere between
                // cases 4 and 7. A null Message gives an empty builder.
                case 4:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__sb = new System.Text.StringBuilder(((__Transaction_3_10)@_stateMgrs[10]).@__currentAuditMessage.Message);
                    if (PostProgressInc(@segment, @context, 5))
                        goto case 5;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Replace removes every occurrence, not just the first. For example,
                // "<![CDATA[Disk full]]>" becomes "Disk full" after this case and case 6. The
                // markers are removed wherever they appear in the text, not only at its ends.
                case 5:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__sb.Replace("<![CDATA[", "");
                    if (PostProgressInc(@segment, @context, 6))
                        goto case 6;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // The closing marker is removed in its own step, so a closing marker with no
                // matching opener is removed as well.
                case 6:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__sb.Replace("]]>", "");
                    if (PostProgressInc(@segment, @context, 7))
                        goto case 7;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // __msgText is the single text that every event log write below uses, whichever
                // status branch is taken.
                case 7:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__msgText = ((__Transaction_3_10)@_stateMgrs[10]).@__sb.ToString();
                    if (PostProgressInc(@segment, @context, 8))
                        goto case 8;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // The status is copied once here, and every test in the ladder compares against
                // this copy rather than reading the message again.
                case 8:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus = ((__Transaction_3_10)@_stateMgrs[10]).@__currentAuditMessage.Status;
                    if (PostProgressInc(@segment, @context, 9))
                        goto case 9;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Logs the cleaned text and the status together. A null value in either is
                // concatenated as an empty string, so this line cannot fail on null.
                case 9:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockDebugEvent("Audit Message Text: " + ((__Transaction_3_10)@_stateMgrs[10]).@__msgText + " Message Status: " + ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus);
                    if (PostProgressInc(@segment, @context, 10))
                        goto case 10;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    if ( !this.PreProgressInc(@segment, @context, 11))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[140], @__eventData[5], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 11;
                // First rung of the ladder: status "1" leads to an Error entry. The comparison is
                // exact ordinal string equality, so " 1" or "01" does not match. A null status
                // matches none of the five tests and ends in the error log of case 46.
                case 11:
                    @__bool_0 = ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus == "1";
                    // On a mismatch the progress moves to case 17, the next rung, and case 12 is
                    // skipped.
                    if (!@__bool_0)
                        if (PostProgressInc(@segment, @context, 17))
                            goto case 17;
                        else
                            return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    if (PostProgressInc(@segment, @context, 12))
                        goto case 12;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12:
                    if ( !this.PreProgressInc(@segment, @context, 13))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[141], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 13;
                case 13:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockDebugEvent("Audit Processing Message with status of: " + ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus);
                    if (PostProgressInc(@segment, @context, 14))
                        goto case 14;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                    if ( !this.PreProgressInc(@segment, @context, 15))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[142], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 15;
                // Writes the cleaned text under the source "Audit Action" as an Error entry. An
                // exception thrown here leaves this segment and is handled by the catch handlers
                // of scope 15, segment20 and segment21.
                case 15:
                    System.Diagnostics.EventLog.WriteEntry("Audit Action", ((__Transaction_3_10)@_stateMgrs[10]).@__msgText, System.Diagnostics.EventLogEntryType.Error);
                    if (PostProgressInc(@segment, @context, 16))
                        goto case 16;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Jumps straight to case 52, skipping the closing events of cases 48 to 51 because
                // this is the outermost test.
                case 16:
                    if (PostProgressInc(@segment, @context, 52))
                        goto case 52;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                    if ( !this.PreProgressInc(@segment, @context, 18))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[136], @__eventData[5], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 18;
                // Second rung: status "2" leads to a Warning entry. Any other status moves on to
                // case 24.
                case 18:
                    @__bool_0 = ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus == "2";
                    if (!@__bool_0)
                        if (PostProgressInc(@segment, @context, 24))
                            goto case 24;
                        else
                            return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    if (PostProgressInc(@segment, @context, 19))
                        goto case 19;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 19:
                    if ( !this.PreProgressInc(@segment, @context, 20))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[143], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 20;
                case 20:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockDebugEvent("Audit Processing Message with status of: " + ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus);
                    if (PostProgressInc(@segment, @context, 21))
                        goto case 21;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 21:
                    if ( !this.PreProgressInc(@segment, @context, 22))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[144], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 22;
                // Same write as case 15, but with the Warning entry type.
                case 22:
                    System.Diagnostics.EventLog.WriteEntry("Audit Action", ((__Transaction_3_10)@_stateMgrs[10]).@__msgText, System.Diagnostics.EventLogEntryType.Warning);
                    if (PostProgressInc(@segment, @context, 23))
                        goto case 23;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Enters the closing chain at 51, so exactly one of the repeated closing events
                // fires before case 52.
                case 23:
                    if (PostProgressInc(@segment, @context, 51))
                        goto case 51;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 24:
                    if ( !this.PreProgressInc(@segment, @context, 25))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[136], @__eventData[5], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 25;
                // Third rung: status "3" leads to an Information entry, and anything else moves on
                // to case 31.
                case 25:
                    @__bool_0 = ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus == "3";
                    if (!@__bool_0)
                        if (PostProgressInc(@segment, @context, 31))
                            goto case 31;
                        else
                            return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    if (PostProgressInc(@segment, @context, 26))
                        goto case 26;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 26:
                    if ( !this.PreProgressInc(@segment, @context, 27))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[145], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 27;
                case 27:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockDebugEvent("Audit Processing Message with status of: " + ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus);
                    if (PostProgressInc(@segment, @context, 28))
                        goto case 28;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 28:
                    if ( !this.PreProgressInc(@segment, @context, 29))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[146], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 29;
                case 29:
                    System.Diagnostics.EventLog.WriteEntry("Audit Action", ((__Transaction_3_10)@_stateMgrs[10]).@__msgText, System.Diagnostics.EventLogEntryType.Information);
                    if (PostProgressInc(@segment, @context, 30))
                        goto case 30;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Trace for status "3": case 30 jumps to 50, which fires the closing event, then
                // 51 fires it again, then 52 runs, so two repeated events fire in total.
                case 30:
                    if (PostProgressInc(@segment, @context, 50))
                        goto case 50;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 31:
                    if ( !this.PreProgressInc(@segment, @context, 32))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[136], @__eventData[5], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 32;
                // Fourth rung: status "4" leads to a FailureAudit entry, and anything else moves
                // on to case 38.
                case 32:
                    @__bool_0 = ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus == "4";
                    if (!@__bool_0)
                        if (PostProgressInc(@segment, @context, 38))
                            goto case 38;
                        else
                            return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    if (PostProgressInc(@segment, @context, 33))
                        goto case 33;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 33:
                    if ( !this.PreProgressInc(@segment, @context, 34))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[147], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 34;
                case 34:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockDebugEvent("Audit Processing Message with status of: " + ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus);
                    if (PostProgressInc(@segment, @context, 35))
                        goto case 35;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 35:
                    if ( !this.PreProgressInc(@segment, @context, 36))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[148], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 36;
                case 36:
                    System.Diagnostics.EventLog.WriteEntry("Audit Action", ((__Transaction_3_10)@_stateMgrs[10]).@__msgText, System.Diagnostics.EventLogEntryType.FailureAudit);
                    if (PostProgressInc(@segment, @context, 37))
                        goto case 37;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Enters the closing chain at 49, so three repeated closing events fire before
                // case 52.
                case 37:
                    if (PostProgressInc(@segment, @context, 49))
                        goto case 49;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 38:
                    if ( !this.PreProgressInc(@segment, @context, 39))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[136], @__eventData[5], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 39;
                // Fifth rung: status "5" leads to a SuccessAudit entry, and anything else goes to
                // case 45, where no entry is written.
                case 39:
                    @__bool_0 = ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus == "5";
                    if (!@__bool_0)
                        if (PostProgressInc(@segment, @context, 45))
                            goto case 45;
                        else
                            return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    if (PostProgressInc(@segment, @context, 40))
                        goto case 40;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 40:
                    if ( !this.PreProgressInc(@segment, @context, 41))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[149], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 41;
                case 41:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockDebugEvent("Audit Processing Message with status of: " + ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus);
                    if (PostProgressInc(@segment, @context, 42))
                        goto case 42;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 42:
                    if ( !this.PreProgressInc(@segment, @context, 43))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[150], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 43;
                case 43:
                    System.Diagnostics.EventLog.WriteEntry("Audit Action", ((__Transaction_3_10)@_stateMgrs[10]).@__msgText, System.Diagnostics.EventLogEntryType.SuccessAudit);
                    if (PostProgressInc(@segment, @context, 44))
                        goto case 44;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Enters at 48, the same join point as the unmatched branch, so four repeated
                // closing events fire.
                case 44:
                    if (PostProgressInc(@segment, @context, 48))
                        goto case 48;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Reached only when the status equals none of "1" to "5", null included.
                case 45:
                    if ( !this.PreProgressInc(@segment, @context, 46))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[151], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 46;
                // Logs an error naming the unrecognised status. No event log entry is written on
                // this path.
                case 46:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockErrorEvent("Audit Action cannot interpret Audit Message status of: " + ((__Transaction_3_10)@_stateMgrs[10]).@__currentMessageStatus);
                    if (PostProgressInc(@segment, @context, 47))
                        goto case 47;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Fires its tracking event without PreProgressInc or a debugger stop, then joins
                // the closing chain at case 48 exactly like the status "5" branch.
                case 47:
                    this.@Tracker.FireEvent(@__eventLocations[152], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (PostProgressInc(@segment, @context, 48))
                        goto case 48;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // Cases 48 to 51 each fire the same tracking event and run on into the next case.
                // Entering at 48 fires it four times, at 49 three times, at 50 twice, and at 51
                // once.
                case 48:
                    if ( !this.PreProgressInc(@segment, @context, 49))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[139], @__eventData[7], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 49;
                case 49:
                    if ( !this.PreProgressInc(@segment, @context, 50))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[139], @__eventData[7], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 50;
                case 50:
                    if ( !this.PreProgressInc(@segment, @context, 51))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[139], @__eventData[7], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 51;
                case 51:
                    if ( !this.PreProgressInc(@segment, @context, 52))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[139], @__eventData[7], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 52;
                // Every branch reaches this case, and it fires one last tracking event before the
                // scope begins to commit.
                case 52:
                    if ( !this.PreProgressInc(@segment, @context, 53))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[153], @__eventData[7], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 53;
                // CleanupAndPrepareToCommit can return false. The method then returns MayYield
                // without a new progress call, so the next call enters case 53 again and retries
                // the preparation before OnCommit can run.
                case 53:
                    if (!((@Microsoft.XLANGs.Core.Context)@_stateMgrs[15]).CleanupAndPrepareToCommit(@segment))
                        return @Microsoft.XLANGs.Core.StopConditions.MayYield;
                    if (PostProgressInc(@segment, @context, 54))
                        goto case 54;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                // OnCommit for scope 15 runs only after PreProgressInc has returned true for case
                // 55.
                case 54:
                    if ( !this.PreProgressInc(@segment, @context, 55))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    ((@Microsoft.XLANGs.Core.Context)@_stateMgrs[15]).OnCommit();
                    goto case 55;
                // SegmentDone marks this segment finished first. PredecessorDone then reports that
                // completion to segment 11, naming this service as the caller.
                case 55:
                    @segment.SegmentDone();
                    @_segments[11].PredecessorDone(this);
                    break;
            }
            return @Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Catch handler on scope 15 that reads the caught exception from __e_0. It logs the
        /// exception's Message after a fixed prefix, clears the stored exception, and closes the
        /// handler the same way segment18 does for scope 14.
        /// </summary>
        public @Microsoft.XLANGs.Core.StopConditions segment20(@Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment @segment = @_segments[20];
            // Shares the slot 15 context with segment19, whose event log writes are the work this
            // handler follows.
            Microsoft.XLANGs.Core.Context @context = (@Microsoft.XLANGs.Core.Context)@_stateMgrs[15];
            switch (@segment.Progress)
            {
                case 0:
                    // Opens the catch handler of scope 15. It pairs with OnEndCatchHandler(15,
                    // ...) in case 6.
                    this.OnBeginCatchHandler(15);
                    if ( !this.PostProgressInc(@segment, @context, 1))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                case 1:
                    if ( !this.PreProgressInc(@segment, @context, 2))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[154], @__eventData[18], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if ( !this.PreProgressInc(@segment, @context, 3))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[155], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                // Builds the error text from the exception held on the scope 15 state, then sets
                // __e_0 to null so that the scope state no longer keeps the exception after it has
                // been logged.
                case 3:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockErrorEvent(("Audit Action caught System.Exception while writing to Event Log.  Error: " + ((____scope7_15)@_stateMgrs[15]).@__e_0.Message));
                    if ( (____scope7_15)@_stateMgrs[15] != null)
                        ((____scope7_15)@_stateMgrs[15]).@__e_0 = null;
                    if (PostProgressInc(@segment, @context, 4))
                        goto case 4;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if ( !this.PreProgressInc(@segment, @context, 5))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[156], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                // Last tracking event of the handler before the cleanup in case 6, with the usual
                // progress call and debugger stop.
                case 5:
                    if ( !this.PreProgressInc(@segment, @context, 6))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[157], @__eventData[19], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                // Clears the scope's exception value, closes the handler, and marks the segment
                // done. The break leads to the Completed return.
                case 6:
                    ((____scope7_15)@_stateMgrs[15]).@__exv__ = null;
                    this.OnEndCatchHandler(15, @segment);
                    @segment.SegmentDone();
                    break;
            }
            return @Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Catch handler on scope 15 whose log text names a general exception. Unlike segment20 it
        /// reads no exception variable, so the logged text carries no detail. Its structure
        /// otherwise matches segment20 step for step.
        /// </summary>
        public @Microsoft.XLANGs.Core.StopConditions segment21(@Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment @segment = @_segments[21];
            Microsoft.XLANGs.Core.Context @context = (@Microsoft.XLANGs.Core.Context)@_stateMgrs[15];
            switch (@segment.Progress)
            {
                case 0:
                    // Opens the same scope 15 catch handler as segment20. The matching
                    // OnEndCatchHandler call is in case 6.
                    this.OnBeginCatchHandler(15);
                    if ( !this.PostProgressInc(@segment, @context, 1))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                case 1:
                    if ( !this.PreProgressInc(@segment, @context, 2))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[158], @__eventData[18], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if ( !this.PreProgressInc(@segment, @context, 3))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[159], @__eventData[12], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                // Logs a fixed error through the slot 10 utilities. The message says the failure
                // happened while writing to the event log.
                case 3:
                    ((__Transaction_3_10)@_stateMgrs[10]).@__bbUtils.LogBuildingBlockErrorEvent("Audit Action caught general exception while writing to Event Log");
                    if (PostProgressInc(@segment, @context, 4))
                        goto case 4;
                    else
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if ( !this.PreProgressInc(@segment, @context, 5))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[160], @__eventData[13], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    if ( !this.PreProgressInc(@segment, @context, 6))
                        return @Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.@Tracker.FireEvent(@__eventLocations[161], @__eventData[19], @_stateMgrs[15].@TrackDataStream);
                    if (@IsDebugged)
                        return @Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                // Same closing sequence as segment20: clear the exception value, end the handler,
                // then mark the segment done.
                case 6:
                    ((____scope7_15)@_stateMgrs[15]).@__exv__ = null;
                    this.OnEndCatchHandler(15, @segment);
                    @segment.SegmentDone();
                    break;
            }
            return @Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
