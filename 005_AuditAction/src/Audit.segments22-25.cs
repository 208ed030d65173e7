/*
 * Runs the catch-all handler, its two inner scopes and the compensation step of context 7 in the
 * Audit service as resumable step machines. Each segment method switches on its segment's
 * Progress, performs one step per case and falls through with goto, returning Paused, Blocked or
 * InBreakpoint to give up control and resuming later at the recorded case. segment22 logs the
 * caught exception, then starts scope8 and scope9 in turn, blocking until each finishes, and
 * finally calls StandardExceptionHandling. segment23 runs in scope8 and fills
 * __ts3.__exceptionRule and __ts3.__exceptionObject, which that call reads; segment24 runs in
 * scope9, logs an audit entry and clears __ts3.__exp_0. Both scope segments end by calling
 * PredecessorDone on segment 22, and segment25 brackets compensation for context 7.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Xml;
using System.Xml.XPath;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.XLANGs.Core;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    sealed internal partial class Audit : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        /// <summary>
        /// Catch-all handler for context 7. It reads the caught exception from __ts3.__exp_0, runs
        /// scope8 (segment23) and then scope9 (segment24), and passes the rule and exception they
        /// prepare to StandardExceptionHandling. It returns Blocked twice while a scope runs and
        /// once while the call runs, and resumes at cases 8, 12 and 15.
        /// </summary>
        public StopConditions segment22(StopConditions stopOn)
        {
            Segment __currentSegment = _segments[22];
            Context __currentContext = (Context)_stateMgrs[7];
            // The scope locals are reloaded from slots 16 and 17 on every entry. Resuming at case
            // 8 or 12 depends on cases 6 and 10 having stored the new scope objects in those
            // slots.
            ____scope8_16 scope8 = (____scope8_16)_stateMgrs[16];
            ____scope9_17 scope9 = (____scope9_17)_stateMgrs[17];
            __TransactAllActionSpecificLogic_7 __ts3 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            __Audit_1 __ts4 = (__Audit_1)_stateMgrs[1];
        // Progress picks the resume point. On a fresh run with Progress 0, the goto chain executes
        // every case in order until a check returns early.
        switch (__currentSegment.Progress) {
            case (0) :
                // Paired with OnEndCatchHandler(7, ...) at case 17. Both calls bracket the whole
                // handler for context 7.
                OnBeginCatchHandler(7);

                // A false result returns Paused. The number passed is the case the code jumps to
                // next, so a later call picks up from there rather than repeating this step.
                if (!PostProgressInc(__currentSegment,__currentContext,1)) return StopConditions.Paused;
                goto case 1;
                  case 1:
                if (!PreProgressInc(__currentSegment,__currentContext,2)) return StopConditions.Paused;
                  // Tracking events use fixed entries of __eventLocations and __eventData and
                  // write to context 7's TrackDataStream. The IsDebugged check after each one lets
                  // a debugger stop between steps.
                  Tracker.FireEvent(__eventLocations[170], __eventData[18], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 2;
                  case 2:
                if (!PreProgressInc(__currentSegment,__currentContext,3)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[171], __eventData[12], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 3;
                  case 3:
#line hidden
                
                // This reads __exp_0.Message before segment24 sets __exp_0 to null. That read
                // order is kept because segment24 only starts after this step.
                __ts3.__bbUtils.LogBuildingBlockErrorEvent ( "Audit Action Exception.  Entering Catch All Exceptions block Error: " + __ts3.__exp_0.Message );

                if (!PostProgressInc(__currentSegment,__currentContext,4)) return StopConditions.Paused;
                goto case 4;
                  case 4:
                if (!PreProgressInc(__currentSegment,__currentContext,5)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[172], __eventData[13], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 5;
                  case 5:
                if (!PreProgressInc(__currentSegment,__currentContext,6)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[173], __eventData[1], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 6;
                  case 6:
#line hidden
                
                // A new scope8 is built on each run of the handler and stored in slot 16.
                // segment23 and the resumed case 8 both read that slot, so the two must hold the
                // same object.
                scope8 = new ____scope8_16(this);
                _stateMgrs[16] = scope8;

                if (!PostProgressInc(__currentSegment,__currentContext,7)) return StopConditions.Paused;
                goto case 7;
                  case 7:
                
                // Starts scope8, whose body is segment23, and then returns Blocked. Progress is
                // set to 8 first, so the method continues there once segment23 calls
                // PredecessorDone on segment 22.
                __ts3.StartContext(__currentSegment, scope8 );
                    if (!PostProgressInc(__currentSegment, __currentContext, 8) )
                        return StopConditions.Paused;

                    return StopConditions.Blocked;
                  case 8:
                if (!PreProgressInc(__currentSegment,__currentContext,9)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[182], __eventData[3], _stateMgrs[7].TrackDataStream);

                // Runs only after segment23 has committed scope8, so the rule and exception object
                // are already set here.
                scope8.Finally();

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 9;
                  case 9:
                if (!PreProgressInc(__currentSegment,__currentContext,10)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[183], __eventData[1], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 10;
                  case 10:
#line hidden
                
                // scope9 is created only after scope8 has finished. This order means segment23
                // copies __exp_0 before segment24 clears it.
                scope9 = new ____scope9_17(this);
                _stateMgrs[17] = scope9;

                if (!PostProgressInc(__currentSegment,__currentContext,11)) return StopConditions.Paused;
                goto case 11;
                  case 11:
                
                // Same pattern as scope8: start the scope, record case 12, and return Blocked
                // until segment24 reports back.
                __ts3.StartContext(__currentSegment, scope9 );
                    if (!PostProgressInc(__currentSegment, __currentContext, 12) )
                        return StopConditions.Paused;

                    return StopConditions.Blocked;
                  case 12:
                if (!PreProgressInc(__currentSegment,__currentContext,13)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[190], __eventData[3], _stateMgrs[7].TrackDataStream);

                scope9.Finally();

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 13;
                  case 13:
                if (!PreProgressInc(__currentSegment,__currentContext,14)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[191], __eventData[22], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 14;
                  case 14:
#line hidden
                
                // The service is kept in slot 26. It is started with the audit context, plus the
                // exception object and rule that segment23 put on __ts3. Returning Blocked after
                // Progress is set to 15 makes the method wait for the call to finish before the
                // closing tracking events.
                Service __exv55 = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling(26, InstanceId, this );
                _stateMgrs[26] = __exv55;
                __ts3.StartCall(__currentSegment, __exv55, __eventLocations[191], new object [] { __ts4.__ctx, __ts3.__exceptionObject, __ts3.__exceptionRule } );

                    if (!PostProgressInc(__currentSegment, __currentContext, 15) )
                        return StopConditions.Paused;

                    return StopConditions.Blocked;
                  case 15:
                if (!PreProgressInc(__currentSegment,__currentContext,16)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[192], __eventData[23], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 16;
                  case 16:
                if (!PreProgressInc(__currentSegment,__currentContext,17)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[193], __eventData[19], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 17;
                  case 17:
#line hidden
                
                // Clears the handler's exception variable before the handler ends.
                __ts3.__exv__ = null;

                // Closes the handler opened at case 0 and marks the segment done. The break then
                // leads to Completed.
                OnEndCatchHandler(7, __currentSegment);
                    __currentSegment.SegmentDone();

                break;    }
            // Reached only through the break after case 17. Every pause, block or breakpoint exits
            // earlier with its own StopConditions value.
            return StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of scope8 (slot 16), which chooses the exception rule for
        /// StandardExceptionHandling. If the current audit message has an ExceptionRule, cases
        /// 12–15 copy it. Otherwise cases 4–11 build a default rule. Both paths then copy __exp_0
        /// into __exceptionObject, commit the scope and notify segment 22.
        /// </summary>
        public StopConditions segment23(StopConditions stopOn)
        {
            
            Segment __currentSegment = _segments[23];
            Context __currentContext = (Context)_stateMgrs[16];
            ____scope8_16 scope8 = (____scope8_16)_stateMgrs[16];
            __TransactAllActionSpecificLogic_7 __ts3 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            __Audit_1 __ts4 = (__Audit_1)_stateMgrs[1];
            switch (__currentSegment.Progress)
            {
                case(0):
#line hidden
                
                // PrologueCompleted is set once the scope's variable has been created. It is
                // recorded on the scope's own context, which is slot 16 and not context 7.
                scope8.__doc = new global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    __currentContext.PrologueCompleted = true;

                if (!PostProgressInc(__currentSegment,__currentContext,1)) return StopConditions.Paused;
                goto case 1;
                  case 1:
#line hidden
                
                scope8.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();

                scope8.__doc = null;

                if (!PostProgressInc(__currentSegment,__currentContext,2)) return StopConditions.Paused;
                goto case 2;
                  case 2:
                if (!PreProgressInc(__currentSegment,__currentContext,3)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[176], __eventData[5], _stateMgrs[16].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 3;
                  case 3:
#line hidden
                
                // The bool is true when the audit message has no rule. Example: with ExceptionRule
                // null, the false test falls through to case 4 and a default rule is built; with
                // any rule present, the code jumps straight to case 12.
                bool __bool1986021456 = __ts4.__currentAuditMessage.ExceptionRule == null;

                if (!__bool1986021456)
                {
                    if (!PostProgressInc(__currentSegment, __currentContext, 12) )
                        return StopConditions.Paused;

                    goto case 12;
                }

                    if (!PostProgressInc(__currentSegment, __currentContext, 4) )
                        return StopConditions.Paused;

                goto case 4;
                  case 4:
                if (!PreProgressInc(__currentSegment,__currentContext,5)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[177], __eventData[12], _stateMgrs[16].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 5;
                  case 5:
#line hidden
                
                // Default rule: ContinueOnException "false" and Type "ENDFLOW". The description
                // ends with the context's ActivityFlowID, so an ID of 42 gives a description
                // ending in "request # 42".
                __ts3.__exceptionRule = new global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule();

                if (!PostProgressInc(__currentSegment,__currentContext,6)) return StopConditions.Paused;
                goto case 6;
                  case 6:
                if (!PreProgressInc(__currentSegment,__currentContext,7)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[178], __eventData[13], _stateMgrs[16].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 7;
                  case 7:
#line hidden
                
                __ts3.__exceptionRule.@ContinueOnException = "false";

                if (!PostProgressInc(__currentSegment,__currentContext,8)) return StopConditions.Paused;
                goto case 8;
                  case 8:
#line hidden
                
                __ts3.__exceptionRule.@Type = "ENDFLOW";

                if (!PostProgressInc(__currentSegment,__currentContext,9)) return StopConditions.Paused;
                goto case 9;
                  case 9:
#line hidden
                
                __ts3.__exceptionRule.@ExceptionDescription = "An Exception had occurred with processsing request # " + __ts4.__ctx.ActivityFlowID;

                if (!PostProgressInc(__currentSegment,__currentContext,10)) return StopConditions.Paused;
                goto case 10;
                  case 10:
#line hidden
                
                // Both branches copy __exp_0 here. StandardExceptionHandling therefore gets the
                // caught exception whichever rule was chosen.
                __ts3.__exceptionObject = __ts3.__exp_0;

                if (!PostProgressInc(__currentSegment,__currentContext,11)) return StopConditions.Paused;
                goto case 11;
                  case 11:

                    // Skips the copy-rule branch of cases 12–15 and joins the shared ending at
                    // case 16.
                    if (!PostProgressInc(__currentSegment, __currentContext, 16) )
                        return StopConditions.Paused;

                    goto case 16;
                  case 12:
                if (!PreProgressInc(__currentSegment,__currentContext,13)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[179], __eventData[12], _stateMgrs[16].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 13;
                  case 13:
#line hidden
                
                // The rule object from the audit message is assigned directly to
                // __ts3.__exceptionRule. Nothing else in these methods changes it before segment22
                // passes it on.
                __ts3.__exceptionRule = __ts4.__currentAuditMessage.ExceptionRule;

                if (!PostProgressInc(__currentSegment,__currentContext,14)) return StopConditions.Paused;
                goto case 14;
                  case 14:
                if (!PreProgressInc(__currentSegment,__currentContext,15)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[180], __eventData[13], _stateMgrs[16].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 15;
                  case 15:
#line hidden
                
                __ts3.__exceptionObject = __ts3.__exp_0;

                if (!PostProgressInc(__currentSegment,__currentContext,16)) return StopConditions.Paused;
                goto case 16;
                  case 16:
                if (!PreProgressInc(__currentSegment,__currentContext,17)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[181], __eventData[7], _stateMgrs[16].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 17;
                  case 17:
#line hidden
                
                // A false result returns Blocked without recording progress, so the next call
                // retries this commit preparation at case 17.
                if (!scope8.CleanupAndPrepareToCommit(__currentSegment)) return StopConditions.Blocked;

                    if (!PostProgressInc(__currentSegment, __currentContext, 18) )
                        return StopConditions.Paused;

                    goto case 18;
                  case 18:
                if (!PreProgressInc(__currentSegment,__currentContext,19)) return StopConditions.Paused;
                // After commit the segment is done. PredecessorDone on segment 22 lets segment22
                // go on from case 8.
                scope8.OnCommit();
                    goto case 19;
                  case 19:
                    __currentSegment.SegmentDone();
            _segments[22].PredecessorDone(this);

                break;    }
            return StopConditions.Completed;
            }
        
        /// <summary>
        /// Body of scope9 (slot 17), which builds the text fields of an audit entry for the
        /// exception and runs LogAuditMessage with them. It also passes the sync message from
        /// context 4 and the audit context. It clears __ts3.__exp_0 once the message and stack
        /// trace have been read. Then it commits and notifies segment 22 so that segment22 resumes
        /// at case 12.
        /// </summary>
        public StopConditions segment24(StopConditions stopOn)
        {
            
            Segment __currentSegment = _segments[24];
            Context __currentContext = (Context)_stateMgrs[17];
            ____scope9_17 scope9 = (____scope9_17)_stateMgrs[17];
            __TransactAllActionSpecificLogic_7 __ts3 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            __TransactForParallelStatement_4 __ts5 = (__TransactForParallelStatement_4)_stateMgrs[4];
            __Audit_1 __ts4 = (__Audit_1)_stateMgrs[1];
            switch (__currentSegment.Progress)
            {
                case(0):
#line hidden
                
                // The five scope variables are first set to null, then given "" one step each in
                // cases 1–5. Each one therefore has a defined value before it is overwritten.
                scope9.__auditMsg = null;
                scope9.__state = null;
                scope9.__AuditMessageText = null;
                scope9.__AuditMessageSource = null;
                scope9.__AuditMessageDetail = null;

                    __currentContext.PrologueCompleted = true;

                if (!PostProgressInc(__currentSegment,__currentContext,1)) return StopConditions.Paused;
                goto case 1;
                  case 1:
#line hidden
                
                scope9.__auditMsg = "";

                if (!PostProgressInc(__currentSegment,__currentContext,2)) return StopConditions.Paused;
                goto case 2;
                  case 2:
#line hidden
                
                scope9.__state = "";

                if (!PostProgressInc(__currentSegment,__currentContext,3)) return StopConditions.Paused;
                goto case 3;
                  case 3:
#line hidden
                
                scope9.__AuditMessageText = "";

                if (!PostProgressInc(__currentSegment,__currentContext,4)) return StopConditions.Paused;
                goto case 4;
                  case 4:
#line hidden
                
                scope9.__AuditMessageSource = "";

                if (!PostProgressInc(__currentSegment,__currentContext,5)) return StopConditions.Paused;
                goto case 5;
                  case 5:
#line hidden
                
                scope9.__AuditMessageDetail = "";

                if (!PostProgressInc(__currentSegment,__currentContext,6)) return StopConditions.Paused;
                goto case 6;
                  case 6:
                if (!PreProgressInc(__currentSegment,__currentContext,7)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[186], __eventData[12], _stateMgrs[17].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 7;
                  case 7:
#line hidden
                
                // The source stays the fixed "AUDIT ACTION". The text identifies the request by
                // ActivityFlowID, in the same way as the default rule in segment23.
                scope9.__AuditMessageSource = "AUDIT ACTION";

                if (!PostProgressInc(__currentSegment,__currentContext,8)) return StopConditions.Paused;
                goto case 8;
                  case 8:
                if (!PreProgressInc(__currentSegment,__currentContext,9)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[187], __eventData[13], _stateMgrs[17].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 9;
                  case 9:
#line hidden
                
                scope9.__AuditMessageText = "Audit Action Exception for Service Request# " + __ts4.__ctx.ActivityFlowID;

                if (!PostProgressInc(__currentSegment,__currentContext,10)) return StopConditions.Paused;
                goto case 10;
                  case 10:
#line hidden
                
                // The detail joins message and stack trace, for example "EXCEPTION: Timeout
                // StackTrace: at ...". __exp_0 is set to null right after this read. segment22
                // case 3 and segment23 have already read it, because scope9 starts only after
                // scope8 commits.
                scope9.__AuditMessageDetail = "EXCEPTION: " + __ts3.__exp_0.Message + " StackTrace: " + __ts3.__exp_0.StackTrace;

                __ts3.__exp_0 = null;

                if (!PostProgressInc(__currentSegment,__currentContext,11)) return StopConditions.Paused;
                goto case 11;
                  case 11:
#line hidden
                
                scope9.__state = "EXCEPTION";

                if (!PostProgressInc(__currentSegment,__currentContext,12)) return StopConditions.Paused;
                goto case 12;
                  case 12:
#line hidden
                
                // __auditMsg is passed to LogAuditMessage as an empty string.
                scope9.__auditMsg = "";

                if (!PostProgressInc(__currentSegment,__currentContext,13)) return StopConditions.Paused;
                goto case 13;
                  case 13:
                if (!PreProgressInc(__currentSegment,__currentContext,14)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[188], __eventData[14], _stateMgrs[17].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 14;
                  case 14:
#line hidden
                
                // Must succeed before the service call. A false result returns Blocked and the
                // step is retried at case 14 on the next call.
                if (!scope9.PrepareToPendingCommit(__currentSegment)) return StopConditions.Blocked;

                    if (!PostProgressInc(__currentSegment, __currentContext, 15) )
                        return StopConditions.Paused;

                    goto case 15;
                  case 15:
                if (!PreProgressInc(__currentSegment,__currentContext,16)) return StopConditions.Paused;
                  // Arguments in order: source, text, __ts5.__SyncMessage (from context 4, slot
                  // 4), detail, state "EXCEPTION", the empty __auditMsg, and the audit context.
                  // The five scope strings are set to null once the call returns, since nothing
                  // later reads them.
                  ExecService(scope9, typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object [] { scope9.__AuditMessageSource, scope9.__AuditMessageText, __ts5.__SyncMessage, scope9.__AuditMessageDetail , scope9.__state , scope9.__auditMsg, __ts4.__ctx } );

                scope9.__AuditMessageDetail = null;

                scope9.__AuditMessageSource = null;

                scope9.__AuditMessageText = null;

                scope9.__state = null;

                scope9.__auditMsg = null;

                // Goes to case 16 without recording progress in between. A pause at case 16's
                // check therefore happens before the end-of-call tracking event is fired.
                goto case 16;
                  case 16:
                if (!PreProgressInc(__currentSegment,__currentContext,17)) return StopConditions.Paused;
                  // The end-of-call tracking event carries __SyncMessage, so tracking ties the
                  // finished LogAuditMessage call to that message.
                  EventData __eventData_18 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(Operation.End | Operation.Call);
                    __eventData_18.Messages.Add(__ts5.__SyncMessage);

                    this.Tracker.FireEvent(__eventLocations[189], __eventData_18, _stateMgrs[17].TrackDataStream);
                  if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 17;
                  case 17:
                // Same retry rule as in segment23: a false result returns Blocked with Progress
                // still at 17.
                if (!scope9.CleanupAndPrepareToCommit(__currentSegment)) return StopConditions.Blocked;

                    if (!PostProgressInc(__currentSegment, __currentContext, 18) )
                        return StopConditions.Paused;

                    goto case 18;
                  case 18:
                if (!PreProgressInc(__currentSegment,__currentContext,19)) return StopConditions.Paused;
                scope9.OnCommit();
                    goto case 19;
                  case 19:
                    __currentSegment.SegmentDone();
            // Notifies segment 22, which is blocked at case 12 after starting scope9, so that it
            // can run scope9.Finally and go on.
            _segments[22].PredecessorDone(this);

                break;    }
            return StopConditions.Completed;
            }
        
        /// <summary>
        /// Compensation for context 7. It opens compensation, fires two tracking events and hands
        /// the result to OnEndCompensation. When that returns true the method reports Initialized,
        /// otherwise Completed.
        /// </summary>
        public StopConditions segment25(StopConditions stopOn)
        {
            Segment __currentSegment = _segments[25];
            Context __currentContext = (Context)_stateMgrs[7];
            __TransactAllActionSpecificLogic_7 __ts3 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
        switch (__currentSegment.Progress) {
            case (0) :
                OnBeginCompensation(7);

                if (!PostProgressInc(__currentSegment,__currentContext,1)) return StopConditions.Paused;
                goto case 1;
                  case 1:
                if (!PreProgressInc(__currentSegment,__currentContext,2)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[194], __eventData[24], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 2;
                  case 2:
                if (!PreProgressInc(__currentSegment,__currentContext,3)) return StopConditions.Paused;
                  Tracker.FireEvent(__eventLocations[195], __eventData[25], _stateMgrs[7].TrackDataStream);

                if (IsDebugged) return StopConditions.InBreakpoint;
                goto case 3;
                  case 3:

                // No SegmentDone call is made here. The segment's end is left to the outcome of
                // OnEndCompensation, which decides between Initialized and the Completed after the
                // break.
                if (OnEndCompensation(7,__currentSegment)) return StopConditions.Initialized;

                  break;    }
            return StopConditions.Completed;
        }
    }
}
