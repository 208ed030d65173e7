/*
 * Runs one transaction of a RunScript orchestration as a resumable switch-based state machine.
 * segment12 takes write locks and copies inputs from two enclosing scopes into the transaction
 * state. It then builds a command line from three parameter collections, runs the script host as a
 * child process, captures its output, exit code and exit time, and commits. segment13 brackets
 * compensation of the same transaction (index 11) with begin and end calls around two tracking
 * events. Both methods restart from the segment's Progress value and give control back by
 * returning Paused, Blocked or InBreakpoint, so anything needed across calls is kept in the
 * _stateMgrs objects, not in locals.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    
    
    internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        
        
        #region Code for building blocks
        
        /// <summary>
        /// Executes the body of transaction 11. It returns Completed only after the commit has run
        /// and segment 8 has been told that this predecessor is done. Any other return leaves
        /// SegmentLocal.Progress at the case to run next, and a later call re-enters the switch
        /// there, so each case must be correct to start from on its own.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment12(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // done is the value MoveNext is compared against, so p is true exactly when an
            // enumerator has moved onto another element and false once it is exhausted.
            bool done = true;
            bool p;
            // Segment 12 is the segment this method drives; its Progress is the resume point for
            // every case below.
            Microsoft.XLANGs.Core.Segment SegmentLocal = _segments[12];
            // The same _stateMgrs[11] object is used twice: as the Context that receives progress
            // updates, SaveObject calls and the commit, and, cast below, as the typed transaction
            // state that holds the working fields.
            Microsoft.XLANGs.Core.Context TransactionContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[11];
            // BodyState and PreProcessState are outer scopes (state slots 1 and 7). They are read
            // only in the prologue, which copies their values into the transaction state.
            RunScript.__RunScript_1 BodyState = ((RunScript.__RunScript_1)(_stateMgrs[1]));
            RunScript.__TransactAllActionSpecificLogic_7 PreProcessState = ((RunScript.__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            RunScript.__RunScriptExecutionTransaction_11 LocalTransactionState = ((RunScript.__RunScriptExecutionTransaction_11)(_stateMgrs[11]));
            // The number passed to PreProgressInc or PostProgressInc always matches the case that
            // comes next. When the call returns true the flow continues at once by goto, and when
            // it returns false the method returns Paused and that case is where the next call
            // resumes.
            switch (SegmentLocal.Progress)
            {
                // Cases 0 to 9 take one write lock each, on ids 1, 6, 7, 12, 13, 17, 18, 19, 20
                // and 21 in that order. A failed LockWrite returns Blocked before progress is
                // advanced, so the next call retries that same lock instead of starting again at
                // the first.
                case 0:
                    if (!LocalTransactionState.LockWrite(1,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // After the first lock succeeds, progress moves to 1 so a paused call does not
                    // request lock 1 again.
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 1))
                    {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!LocalTransactionState.LockWrite(6,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 2))
                    {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!LocalTransactionState.LockWrite(7,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 3))
                    {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    if (!LocalTransactionState.LockWrite(12,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 4))
                    {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!LocalTransactionState.LockWrite(13,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 5))
                    {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5:
                    if (!LocalTransactionState.LockWrite(17,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 6))
                    {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6:
                    if (!LocalTransactionState.LockWrite(18,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 7))
                    {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    if (!LocalTransactionState.LockWrite(19,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 8))
                    {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    if (!LocalTransactionState.LockWrite(20,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 9))
                    {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 9:
                    if (!LocalTransactionState.LockWrite(21,SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 10))
                    {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                // Cases 10 onward run only after every lock above has been granted.
                case 10:
                    // The prologue first clears the working fields that the body creates itself,
                    // so nothing left from an earlier run of this transaction state carries into
                    // this one.
                    LocalTransactionState.__cmdline = null;
                    LocalTransactionState.__Enum = null;
                    LocalTransactionState.__oProcessInfo = null;
                    LocalTransactionState.__oProcess = null;
                    LocalTransactionState.__ctxParam = null;
                    // SaveObject is given each reference-type input with its own slot index, 0
                    // through 7 in the order listed, and the value it returns is the one stored.
                    // Inputs come from PreProcessState (script item, utils, context) and BodyState
                    // (parameters, strings).
                    LocalTransactionState.__currentScriptItem = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem)(TransactionContext.SaveObject(PreProcessState.__currentScriptItem, 0)));
                    LocalTransactionState.__orderedParameter = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter)(TransactionContext.SaveObject(BodyState.__orderedParameter, 1)));
                    LocalTransactionState.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(TransactionContext.SaveObject(PreProcessState.__bbUtils, 2)));
                    LocalTransactionState.__namedParameter = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter)(TransactionContext.SaveObject(BodyState.__namedParameter, 3)));
                    LocalTransactionState.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)(TransactionContext.SaveObject(PreProcessState.__ctx, 4)));
                    LocalTransactionState.__stringCmdLine = ((string)(TransactionContext.SaveObject(BodyState.__stringCmdLine, 5)));
                    // __retVal and __exitTime are value types, so they are assigned directly and
                    // do not go through SaveObject.
                    LocalTransactionState.__retVal = BodyState.__retVal;
                    LocalTransactionState.__stdOut = ((string)(TransactionContext.SaveObject(BodyState.__stdOut, 6)));
                    LocalTransactionState.__stdErr = ((string)(TransactionContext.SaveObject(BodyState.__stdErr, 7)));
                    LocalTransactionState.__exitTime = BodyState.__exitTime;
                    // Marks the prologue as finished; every body step after this point works only
                    // on LocalTransactionState's copies.
                    TransactionContext.PrologueCompleted = true;
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 11))
                    {
                        goto case 11;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 11:
                    // The builder collects the argument text across all three loops below. It is
                    // created in its own case so a resume at case 12 or later does not replace
                    // text already appended.
                    LocalTransactionState.__cmdline = new System.Text.StringBuilder();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 12))
                    {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12:
                    // ProcessStartInfo and Process are created here but configured and started
                    // only after the command line is complete, in cases 59 to 66.
                    LocalTransactionState.__oProcessInfo = new System.Diagnostics.ProcessStartInfo();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 13))
                    {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                    LocalTransactionState.__oProcess = new System.Diagnostics.Process();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 14))
                    {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                    // Tracking pattern used throughout: PreProgressInc advances progress before
                    // the event fires. If the call then stops at a debugger breakpoint, resuming
                    // starts at the next case and the event is not fired a second time.
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 15))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[100], __eventData[12], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 15;
                case 15:
                    // Sorts the unnamed parameters in place before they are enumerated, so they
                    // enter the command line in the order SortDescending leaves them. The sort
                    // changes the shared collection on __currentScriptItem, not a copy.
                    LocalTransactionState.__currentScriptItem.UnNamedScriptParameters.SortDescending();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 16))
                    {
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 17))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[101], __eventData[13], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 17;
                case 17:
                    // __Enum is one field reused for all three loops; each loop assigns a fresh
                    // enumerator before its first MoveNext.
                    LocalTransactionState.__Enum = LocalTransactionState.__currentScriptItem.UnNamedScriptParameters.GetEnumerator();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 18))
                    {
                        goto case 18;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 18:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 19))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[98], __eventData[16], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 19;
                // Head of the first loop. On false, progress jumps to 26, past the loop. On true,
                // cases 20 to 25 handle one element and case 25 sends progress back here.
                case 19:
                    // Each MoveNext is its own resumable step, so pausing between iterations keeps
                    // the enumerator's position in the state field.
                    p = (LocalTransactionState.__Enum.MoveNext() == done);
                    if (!p)
                    {
                        if (this.PostProgressInc(SegmentLocal, TransactionContext, 26))
                        {
                            goto case 26;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 20))
                    {
                        goto case 20;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 21))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[98], __eventData[17], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 21;
                case 21:
                    // A space goes before every value, not between values, so a non-empty result
                    // always starts with a space: values "b" then "a" give " b a".
                    LocalTransactionState.__cmdline.Append(" ");
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 22))
                    {
                        goto case 22;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 22:
                    // Current is cast to OrderedRunScriptParameter; an element of any other type
                    // makes the cast throw InvalidCastException.
                    LocalTransactionState.__orderedParameter = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter)(LocalTransactionState.__Enum.Current));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 23))
                    {
                        goto case 23;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 23:
                    // StringBuilder.Append adds nothing for a null, so a parameter whose Value is
                    // null still adds only its leading space.
                    LocalTransactionState.__cmdline.Append(LocalTransactionState.__orderedParameter.Value);
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 24))
                    {
                        goto case 24;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 24:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 25))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[99], __eventData[18], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 25;
                // Loops back to the MoveNext test in case 19 rather than continuing downward.
                case 25:
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 19))
                    {
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 26:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 27))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[99], __eventData[19], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 27;
                case 27:
                    // Logs the text after the unnamed parameters only; the named parameters below
                    // are appended to the same builder.
                    LocalTransactionState.__bbUtils.LogBuildingBlockDebugEvent(("RunScript Building Block built UnNamed Script Parameters of: " + LocalTransactionState.__cmdline.ToString()));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 28))
                    {
                        goto case 28;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 28:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 29))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[102], __eventData[12], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 29;
                case 29:
                    // Second loop, over NamedScriptParameters: test in case 32, body in cases 33
                    // to 39, exit to case 40. The builder is not reset, so these values follow the
                    // unnamed ones.
                    LocalTransactionState.__Enum = LocalTransactionState.__currentScriptItem.NamedScriptParameters.GetEnumerator();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 30))
                    {
                        goto case 30;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 30:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 31))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[103], __eventData[13], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 31;
                case 31:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 32))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[98], __eventData[16], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 32;
                case 32:
                    // Same MoveNext test as case 19; when it returns false, progress goes to 40
                    // and the loop ends.
                    p = (LocalTransactionState.__Enum.MoveNext() == done);
                    if (!p)
                    {
                        if (this.PostProgressInc(SegmentLocal, TransactionContext, 40))
                        {
                            goto case 40;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 33))
                    {
                        goto case 33;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 33:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 34))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[98], __eventData[17], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 34;
                case 34:
                    LocalTransactionState.__cmdline.Append(" ");
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 35))
                    {
                        goto case 35;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 35:
                    // Each element is cast to the NamedRunScriptParameter type from the
                    // action-parameters namespace.
                    LocalTransactionState.__namedParameter = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter)(LocalTransactionState.__Enum.Current));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 36))
                    {
                        goto case 36;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 36:
                    // Name and Value are appended with no separator between them: Name "/x:" with
                    // Value "5" becomes " /x:5", so any delimiter must already be part of the Name
                    // or Value text.
                    LocalTransactionState.__cmdline.Append(LocalTransactionState.__namedParameter.Name);
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 37))
                    {
                        goto case 37;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 37:
                    LocalTransactionState.__cmdline.Append(LocalTransactionState.__namedParameter.Value);
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 38))
                    {
                        goto case 38;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 38:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 39))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[99], __eventData[18], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 39;
                case 39:
                    // Returns to the test in case 32 for the next named parameter.
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 32))
                    {
                        goto case 32;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 40:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 41))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[99], __eventData[19], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 41;
                case 41:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 42))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[104], __eventData[12], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 42;
                case 42:
                    // Third loop, over the payload context's RunScriptParameters: test in case 45,
                    // body in cases 46 to 53, exit to case 54. It appends after both earlier
                    // loops, so these parameters come last on the line.
                    LocalTransactionState.__Enum = LocalTransactionState.__ctx.RunScriptParameters.GetEnumerator();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 43))
                    {
                        goto case 43;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 43:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 44))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[105], __eventData[13], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 44;
                case 44:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 45))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[98], __eventData[16], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 45;
                case 45:
                    // When this enumerator is exhausted, progress jumps to 54, where the shared
                    // __Enum field is cleared.
                    p = (LocalTransactionState.__Enum.MoveNext() == done);
                    if (!p)
                    {
                        if (this.PostProgressInc(SegmentLocal, TransactionContext, 54))
                        {
                            goto case 54;
                        }
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 46))
                    {
                        goto case 46;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 46:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 47))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[98], __eventData[17], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 47;
                case 47:
                    LocalTransactionState.__cmdline.Append(" ");
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 48))
                    {
                        goto case 48;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 48:
                    // Elements here are cast to the payload's NamedRunScriptParameter, a different
                    // type from the one in the second loop even though the name is the same.
                    LocalTransactionState.__ctxParam = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.NamedRunScriptParameter)(LocalTransactionState.__Enum.Current));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 49))
                    {
                        goto case 49;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 49:
                    // As in the second loop, Name and Value are joined with no separator, after a
                    // single leading space.
                    LocalTransactionState.__cmdline.Append(LocalTransactionState.__ctxParam.Name);
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 50))
                    {
                        goto case 50;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 50:
                    LocalTransactionState.__cmdline.Append(LocalTransactionState.__ctxParam.Value);
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 51))
                    {
                        goto case 51;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 51:
                    // Clears the per-element reference once its text is in the builder, so it is
                    // not held into the next iteration.
                    LocalTransactionState.__ctxParam = null;
                    if ((LocalTransactionState != null))
                    {
                        LocalTransactionState.__ctxParam = null;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 52))
                    {
                        goto case 52;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 52:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 53))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[99], __eventData[18], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 53;
                case 53:
                    // Back to the test in case 45.
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 45))
                    {
                        goto case 45;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 54:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 55))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // All three loops are finished, so the enumerator field is dropped.
                    if ((LocalTransactionState != null))
                    {
                        LocalTransactionState.__Enum = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[99], __eventData[19], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 55;
                case 55:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 56))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[106], __eventData[12], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 56;
                case 56:
                    // Takes the finished argument text as a string; the builder is then released
                    // because nothing below appends to it.
                    LocalTransactionState.__stringCmdLine = LocalTransactionState.__cmdline.ToString();
                    if ((LocalTransactionState != null))
                    {
                        LocalTransactionState.__cmdline = null;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 57))
                    {
                        goto case 57;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 57:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 58))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[107], __eventData[13], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 58;
                case 58:
                    // Logs the same expression that case 59 assigns to Arguments; if one is
                    // changed, the other should match it so the log shows what actually ran.
                    LocalTransactionState.__bbUtils.LogBuildingBlockDebugEvent(("RunScript Building Block Running Script. Command Line: " + (LocalTransactionState.__currentScriptItem.ScriptLocation + (LocalTransactionState.__currentScriptItem.ScriptName + (" " + LocalTransactionState.__stringCmdLine)))));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 59))
                    {
                        goto case 59;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 59:
                    // Arguments is ScriptLocation + ScriptName + " " + the built text, with
                    // nothing inserted between location and name. Location "scripts\", name
                    // "run.vbs" and text " b a /x:5" give "scripts\run.vbs  b a /x:5", with two
                    // spaces because the text has its own leading one. With all collections empty,
                    // Arguments ends in a single trailing space.
                    LocalTransactionState.__oProcessInfo.Arguments = (LocalTransactionState.__currentScriptItem.ScriptLocation + (LocalTransactionState.__currentScriptItem.ScriptName + (" " + LocalTransactionState.__stringCmdLine)));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 60))
                    {
                        goto case 60;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 60:
                    // Process allows redirected standard streams only when UseShellExecute is
                    // false; with it true, the redirections set in cases 63 and 64 would make
                    // Start throw InvalidOperationException.
                    LocalTransactionState.__oProcessInfo.UseShellExecute = false;
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 61))
                    {
                        goto case 61;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 61:
                    // No console window is created for the child process.
                    LocalTransactionState.__oProcessInfo.CreateNoWindow = true;
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 62))
                    {
                        goto case 62;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 62:
                    // FileName names the script host executable; the script itself reaches the
                    // host only as the first item in Arguments.
                    LocalTransactionState.__oProcessInfo.FileName = "cscript.exe ";
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 63))
                    {
                        goto case 63;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 63:
                    // Both output streams are redirected so case 67 can capture them into __stdErr
                    // and __stdOut.
                    LocalTransactionState.__oProcessInfo.RedirectStandardError = true;
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 64))
                    {
                        goto case 64;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 64:
                    LocalTransactionState.__oProcessInfo.RedirectStandardOutput = true;
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 65))
                    {
                        goto case 65;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 65:
                    // Once the Process holds the start info through StartInfo, the transaction's
                    // own reference is released.
                    LocalTransactionState.__oProcess.StartInfo = LocalTransactionState.__oProcessInfo;
                    if ((LocalTransactionState != null))
                    {
                        LocalTransactionState.__oProcessInfo = null;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 66))
                    {
                        goto case 66;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 66:
                    // Launches the host. An exception from Start passes out of segment12 and is
                    // not caught here.
                    LocalTransactionState.__oProcess.Start();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 67))
                    {
                        goto case 67;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 67:
                    // stderr is read asynchronously while stdout is read to its end on this
                    // thread. If both were read synchronously, a child that filled the stderr pipe
                    // would block while this thread waited for stdout to end. The task is a local
                    // that would not survive a pause, so all four steps must stay together in this
                    // one case.
                    System.Threading.Tasks.Task<string> stdErr = LocalTransactionState.__oProcess.StandardError.ReadToEndAsync();
                    LocalTransactionState.__stdOut = LocalTransactionState.__oProcess.StandardOutput.ReadToEnd();
                    LocalTransactionState.__stdErr = stdErr.Result;
                    // Waits for the process to exit after both streams have been drained, so
                    // ExitCode and ExitTime can be read in the cases that follow.
                    LocalTransactionState.__oProcess.WaitForExit();
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 68))
                    {
                        goto case 68;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 68:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 69))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[108], __eventData[12], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 69;
                case 69:
                    // ExitCode can be read only once the process has exited, which case 67 has
                    // already waited for.
                    LocalTransactionState.__retVal = LocalTransactionState.__oProcess.ExitCode;
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 70))
                    {
                        goto case 70;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 70:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 71))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[109], __eventData[13], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 71;
                // Cases 71 and 72 only advance progress and do no other work.
                case 71:
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 72))
                    {
                        goto case 72;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 72:
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 73))
                    {
                        goto case 73;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 73:
                    // ExitTime is copied before __oProcess is released, because nothing after this
                    // point can reach the process object.
                    LocalTransactionState.__exitTime = LocalTransactionState.__oProcess.ExitTime;
                    if ((LocalTransactionState != null))
                    {
                        LocalTransactionState.__oProcess = null;
                    }
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 74))
                    {
                        goto case 74;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 74:
                    // The three logs report stderr, stdout and exit code from the captured fields,
                    // not from the released process.
                    LocalTransactionState.__bbUtils.LogBuildingBlockDebugEvent(("RunScript Building Block script returned stderr: " + LocalTransactionState.__stdErr));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 75))
                    {
                        goto case 75;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 75:
                    LocalTransactionState.__bbUtils.LogBuildingBlockDebugEvent(("RunScript Building Block script returned stdout: " + LocalTransactionState.__stdOut));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 76))
                    {
                        goto case 76;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 76:
                    // __retVal holds the exit code from case 69, turned into text for the log.
                    LocalTransactionState.__bbUtils.LogBuildingBlockDebugEvent(("RunScript Building Block script returned Exit Code: " + System.Convert.ToString(LocalTransactionState.__retVal)));
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 77))
                    {
                        goto case 77;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 77:
                    // Prepares the transaction to commit. A false result returns Blocked with
                    // progress still at 77, so the next call tries again.
                    if (!LocalTransactionState.CleanupAndPrepareToCommit(SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(SegmentLocal, TransactionContext, 78))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Leaves the switch to commit, with progress already at 78.
                    break;
                // Resuming at 78 means the prepare step is done but the commit has not run, so
                // control goes straight to the commit below.
                case 78:
                    break;
                // Progress 79 means OnCommit has already run, so this skips to finishing the
                // segment and the commit runs only once.
                case 79:
                    goto L77;
                // Any larger progress value means the segment has already finished; the method
                // returns Completed without doing anything else.
                default:
                    goto L78;
            }
            // Progress is set to 79 before the commit so that a call resuming after it takes case
            // 79 and does not commit again.
            if (!this.PreProgressInc(SegmentLocal, TransactionContext, 79))
            {
                return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            TransactionContext.OnCommit();
        L77:
            SegmentLocal.SegmentDone();
            // Lets segment 8 know that this predecessor has completed.
            _segments[8].PredecessorDone(this);
        L78:
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Compensation for transaction 11, the transaction segment12 commits. It returns
        /// Initialized when OnEndCompensation reports true, and Completed otherwise.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment13(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment SegmentLocal = _segments[13];
            Microsoft.XLANGs.Core.Context TransactionContext = (Microsoft.XLANGs.Core.Context)_stateMgrs[11];
            // LocalTransactionState is assigned but not read by any case in this method.
            RunScript.__RunScriptExecutionTransaction_11 LocalTransactionState = ((RunScript.__RunScriptExecutionTransaction_11)(_stateMgrs[11]));
            switch (SegmentLocal.Progress)
            {
                case 0:
                    // Opens compensation for transaction 11; the progress update that follows
                    // keeps a resumed call from opening it a second time.
                    base.OnBeginCompensation(11);
                    if (this.PostProgressInc(SegmentLocal, TransactionContext, 1))
                    {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    // The two tracking events use the same pre-advance pattern as segment12, so a
                    // debugger stop between them does not repeat an event.
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 2))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[110], __eventData[20], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(SegmentLocal, TransactionContext, 3))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[111], __eventData[21], _stateMgrs[11].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // No compensation work happens between the begin call and this end call apart
                    // from the two events. The bool result alone decides whether Initialized or
                    // Completed is returned.
                    if (base.OnEndCompensation(11, SegmentLocal))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                    }
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        #endregion
    }
}
