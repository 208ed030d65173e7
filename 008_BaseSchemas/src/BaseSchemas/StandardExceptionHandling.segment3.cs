/*
 * Runs an exception-handling business rule inside an atomic scope, as one resumable step method of
 * a partial service class. The method takes the scope's locks, gives every scope variable its
 * starting value, and collects a set of facts in a list: a provisioning request, three rule-engine
 * data connections over one SQL connection, the outer context, the exception object and the
 * exception rule. It then runs the policy named by the rule's RuleParameters against those facts.
 * Afterwards it copies the request's CONTINUE_ACTIVITY_FLOW item into the rule's
 * ContinueOnException. The "applicationLogLevel" setting chooses one of two near-identical paths,
 * and the step ends by committing the scope and signalling segment 2.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    public sealed partial class StandardExceptionHandling : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        /// <summary>
        /// Re-entrant step function: the engine calls it repeatedly, and each call resumes at the
        /// switch case stored in segment.Progress. A call returns Blocked when a lock or the commit
        /// preparation cannot go ahead, Paused when a progress update fails, InBreakpoint after a
        /// tracking event while debugged, and Completed once case 80 finishes. Because progress is
        /// saved between steps, a resumed call does not redo steps that have already been recorded.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Holds the result of the log-level test in case 8 and is read nowhere else, so it
            // needs no value across re-entries.
            bool __trackCheck1;
            Microsoft.XLANGs.Core.Segment segment = _segments[3];
            // __ctx1 and __Transaction_2_3Ctx are two typed views of the same object,
            // _stateMgrs[3]. The first drives progress, locking and commit, and the second holds
            // this scope's variables.
            Microsoft.XLANGs.Core.Context __ctx1 = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[3]));
            // Outer scope state (index 1) that supplies __ctx, __exceptionObject and
            // __exceptionRule; the rule is read in the prologue and the other two are added to the
            // fact list.
            __StandardExceptionHandling_1 ___StandardExceptionHandling_1Ctx = ((__StandardExceptionHandling_1)(_stateMgrs[1]));
            __Transaction_2_3 __Transaction_2_3Ctx = ((__Transaction_2_3)(_stateMgrs[3]));
            // State at index 2 is used only in the prologue, as the source of __bbUtils.
            __Transaction_3_2 __Transaction_3_2Ctx = ((__Transaction_3_2)(_stateMgrs[2]));
            // Every case ends by recording the next case number and jumping to it, so one call
            // normally runs straight through. After an early return, the next call picks up at the
            // recorded case.
            switch (segment.Progress) {
                // Opens the atomic scope with one write lock and two read locks, taken one per
                // case so that each granted lock is recorded before the next is requested.
                case 0:
                    // atomic sphere begins
                    if ((__Transaction_2_3Ctx.LockWrite(1, _segments[3]) == false)) {
                        // When the write lock is not granted, progress stays at 0, so the next
                        // call asks for the same lock again.
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // The pattern repeated in every case: advance the recorded progress to the
                    // next case, and stop with Paused if that fails. Stopping there leaves the
                    // step to run again on the next call.
                    if ((PostProgressInc(segment, __ctx1, 1) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if ((__Transaction_2_3Ctx.LockRead(2, _segments[3]) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((PostProgressInc(segment, __ctx1, 2) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if ((__Transaction_2_3Ctx.LockRead(3, _segments[3]) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((PostProgressInc(segment, __ctx1, 3) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                // Prologue: every transaction-scope variable gets a known value before any work
                // starts. Most are set to null, __doc gets a fresh proxy object, and __bbUtils and
                // __exceptionRule are filled from the enclosing scopes.
                case 3:
                    // xlangs var "__dataConnectionServices" 
                    __Transaction_2_3Ctx.__dataConnectionServices = null;
                    
                    // xlangs var "__dataConnectionServiceActions" 
                    __Transaction_2_3Ctx.__dataConnectionServiceActions = null;
                    
                    // xlangs var "__arry" 
                    __Transaction_2_3Ctx.__arry = null;
                    
                    // xlangs var "__arrayList" 
                    __Transaction_2_3Ctx.__arrayList = null;
                    
                    // xlangs var "__provisioningRequest" 
                    __Transaction_2_3Ctx.__provisioningRequest = null;
                    
                    // xlangs var "__doc" 
                    __Transaction_2_3Ctx.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    
                    // xlangs var "__dataConnectionServicePlans" 
                    __Transaction_2_3Ctx.__dataConnectionServicePlans = null;
                    
                    // xlangs var "__sqlConn" 
                    __Transaction_2_3Ctx.__sqlConn = null;
                    
                    // xlangs var "__trackingInterceptor" 
                    __Transaction_2_3Ctx.__trackingInterceptor = null;
                    
                    // xlangs var "__pol" 
                    __Transaction_2_3Ctx.__pol = null;
                    
                    // xlangs var "__bbUtils" scoping variable, param index 0
                    __Transaction_2_3Ctx.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(__ctx1.SaveObject(__Transaction_3_2Ctx.__bbUtils, 0)));
                    
                    // xlangs var "__exceptionRule" scoping variable, param index 1
                    __Transaction_2_3Ctx.__exceptionRule = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)(__ctx1.SaveObject(___StandardExceptionHandling_1Ctx.__exceptionRule, 1)));
                    
                    // Set only after all scope variables are initialised, marking the point where
                    // this scope's own steps start.
                    __ctx1.PrologueCompleted = true;
                    if ((PostProgressInc(segment, __ctx1, 4) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // This one list gathers the rule facts on both paths. The branch in case 8
                    // decides only how the list is filled and how the policy runs, not whether the
                    // list exists.
                    __Transaction_2_3Ctx.__arrayList = new System.Collections.ArrayList();
                    if ((PostProgressInc(segment, __ctx1, 5) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    // Created before the branch, so that on either path it becomes the first
                    // element added to the list and so sits at index 0 of the fact array read back
                    // after the policy runs.
                    __Transaction_2_3Ctx.__provisioningRequest = new Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived();
                    if ((PostProgressInc(segment, __ctx1, 6) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // Gives the proxy an empty XmlDocument; cases 35 and 70 set it back to null.
                    __Transaction_2_3Ctx.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if ((PostProgressInc(segment, __ctx1, 7) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    // Progress moves past this case before the tracking event fires, so a call
                    // that resumes after the InBreakpoint return starts at case 8 and does not
                    // fire the event again.
                    if ((PreProgressInc(segment, __ctx1, 8) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Tracking event for the rule-execution shape; the location and data entries
                    // are chosen by fixed indexes into the class's event tables.
                    Tracker.FireEvent(__eventLocations[16], __eventData[4], _stateMgrs[3].TrackDataStream);
                    // With a debugger attached, execution stops here. The next call resumes at the
                    // progress already recorded.
                    if ((base.IsDebugged == true)) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    // Only the exact, case-sensitive string "debug" selects the debug path. Any
                    // other value, such as "Debug", "info" or null, makes the comparison false and
                    // takes the path starting at case 44.
                    __trackCheck1 = (__Transaction_2_3Ctx.__bbUtils.GetAppSettingsValue("applicationLogLevel") == "debug");
                    if ((__trackCheck1 == false)) {
                        // Non-debug path: jumps to case 44 and skips cases 9–43, including the
                        // tracking interceptor.
                        if ((PostProgressInc(segment, __ctx1, 44) == false)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 44;
                    }
                    // Debug path: cases 9–43 do the same work as cases 44–76, but also create a
                    // tracking interceptor and pass it to the policy.
                    if ((PostProgressInc(segment, __ctx1, 9) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    if ((PreProgressInc(segment, __ctx1, 10) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[17], __eventData[2], _stateMgrs[3].TrackDataStream);
                    if ((base.IsDebugged == true)) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    // Writes the policy name taken from RuleParameters to the debug log before the
                    // facts are built, so the log shows which rule was about to run.
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent(("Billing Action Beginning Execution of business rule: " 
                                + (__Transaction_2_3Ctx.__exceptionRule.RuleParameters + " in debug mode.")));
                    if ((PostProgressInc(segment, __ctx1, 11) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    if ((PreProgressInc(segment, __ctx1, 12) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[18], __eventData[3], _stateMgrs[3].TrackDataStream);
                    if ((base.IsDebugged == true)) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 12;
                case 12:
                    // The interceptor is built around a fixed log file path and exists only on
                    // this path. Case 29 passes it to Execute, and case 41 clears it.
                    __Transaction_2_3Ctx.__trackingInterceptor = new Microsoft.RuleEngine.DebugTrackingInterceptor("c:\\BillingRuleDebug.log");
                    if ((PostProgressInc(segment, __ctx1, 13) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    // Puts the outer context's ServiceID into the request as a named item, so the
                    // policy can read it from the request fact.
                    __Transaction_2_3Ctx.__provisioningRequest.AddNamedItem("ServiceID", ___StandardExceptionHandling_1Ctx.__ctx.ServiceID);
                    if ((PostProgressInc(segment, __ctx1, 14) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    // First Add on the list; the request ends up at index 0, which case 31 relies
                    // on when it reads the result back.
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__provisioningRequest);
                    if ((PostProgressInc(segment, __ctx1, 15) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    // The connection string comes from the "ConnectionString" app setting. The
                    // SqlConnection is only constructed here, and the next three cases share it
                    // across all three DataConnection objects.
                    __Transaction_2_3Ctx.__sqlConn = new System.Data.SqlClient.SqlConnection(__Transaction_2_3Ctx.__bbUtils.GetAppSettingsValue("ConnectionString"));
                    if ((PostProgressInc(segment, __ctx1, 16) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 16;
                case 16:
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Complete Building SQL Connection object");
                    if ((PostProgressInc(segment, __ctx1, 17) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 17;
                case 17:
                    // Rule-engine data connection to the "Services" table of the "ZeroTouch"
                    // dataset, over the shared SQL connection. Once added to the list, it gives
                    // the policy access to that table.
                    __Transaction_2_3Ctx.__dataConnectionServices = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "Services", __Transaction_2_3Ctx.__sqlConn);
                    if ((PostProgressInc(segment, __ctx1, 18) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 18;
                case 18:
                    // Second fact, at index 1. The list order is request, Services, ServicePlans,
                    // ServiceActions, context, exception object and rule.
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__dataConnectionServices);
                    if ((PostProgressInc(segment, __ctx1, 19) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 19;
                case 19:
                    // Same pattern as case 17, but for the "ServicePlans" table.
                    __Transaction_2_3Ctx.__dataConnectionServicePlans = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServicePlans", __Transaction_2_3Ctx.__sqlConn);
                    if ((PostProgressInc(segment, __ctx1, 20) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 20;
                case 20:
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__dataConnectionServicePlans);
                    if ((PostProgressInc(segment, __ctx1, 21) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 21;
                case 21:
                    // Same pattern again, for the "ServiceActions" table, completing the three
                    // table facts.
                    __Transaction_2_3Ctx.__dataConnectionServiceActions = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServiceActions", __Transaction_2_3Ctx.__sqlConn);
                    if ((PostProgressInc(segment, __ctx1, 22) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 22;
                case 22:
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__dataConnectionServiceActions);
                    if ((PostProgressInc(segment, __ctx1, 23) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 23;
                case 23:
                    // Passes the outer scope's context object to the policy as a fact; case 13
                    // already read its ServiceID.
                    __Transaction_2_3Ctx.__arrayList.Add(___StandardExceptionHandling_1Ctx.__ctx);
                    if ((PostProgressInc(segment, __ctx1, 24) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 24;
                case 24:
                    // The exception being handled becomes a fact, so the policy's rules can test
                    // it.
                    __Transaction_2_3Ctx.__arrayList.Add(___StandardExceptionHandling_1Ctx.__exceptionObject);
                    if ((PostProgressInc(segment, __ctx1, 25) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 25;
                case 25:
                    // The rule object goes in last. It is also the object whose
                    // ContinueOnException is overwritten after the policy runs.
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__exceptionRule);
                    if ((PostProgressInc(segment, __ctx1, 26) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 26;
                case 26:
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler complete adding DataConnection objects");
                    if ((PostProgressInc(segment, __ctx1, 27) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 27;
                case 27:
                    // Copies the list into an array; on this path it has seven entries, indexes 0
                    // to 6, with the request at 0 and the rule at 6. Adding to the list after this
                    // point would not change the array.
                    __Transaction_2_3Ctx.__arry = __Transaction_2_3Ctx.__arrayList.ToArray();
                    if ((PostProgressInc(segment, __ctx1, 28) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 28;
                case 28:
                    // RuleParameters is used as the name of the policy to load, the same value
                    // logged in case 10.
                    __Transaction_2_3Ctx.__pol = new Microsoft.RuleEngine.Policy(__Transaction_2_3Ctx.__exceptionRule.RuleParameters);
                    if ((PostProgressInc(segment, __ctx1, 29) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 29;
                case 29:
                    // Runs the policy with the fact array passed as a single object, plus the
                    // debug interceptor created in case 12.
                    __Transaction_2_3Ctx.__pol.Execute(((object)(__Transaction_2_3Ctx.__arry)), __Transaction_2_3Ctx.__trackingInterceptor);
                    if ((PostProgressInc(segment, __ctx1, 30) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 30;
                case 30:
                    // The policy is disposed before the result is read, because the result comes
                    // from the fact array, not from the policy object.
                    __Transaction_2_3Ctx.__pol.Dispose();
                    if ((PostProgressInc(segment, __ctx1, 31) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 31;
                case 31:
                    // Reads index 0 back and casts it to the request type. If the element at index
                    // 0 is not of that type, the cast throws an InvalidCastException.
                    __Transaction_2_3Ctx.__provisioningRequest = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived)(__Transaction_2_3Ctx.__arry.GetValue(0)));
                    // Copies the request's "CONTINUE_ACTIVITY_FLOW" named item, as it stands after
                    // the policy ran, into the rule's ContinueOnException. Through that rule
                    // object, the value becomes visible outside this scope.
                    __Transaction_2_3Ctx.__exceptionRule.ContinueOnException = __Transaction_2_3Ctx.__provisioningRequest.GetNamedItemValue("CONTINUE_ACTIVITY_FLOW");
                    if ((PostProgressInc(segment, __ctx1, 32) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 32;
                case 32:
                    // Cases 32–41 drop the references held by the scope one per case, each step
                    // recorded before the next one starts.
                    __Transaction_2_3Ctx.__arry = null;
                    if ((PostProgressInc(segment, __ctx1, 33) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 33;
                case 33:
                    __Transaction_2_3Ctx.__arrayList = null;
                    if ((PostProgressInc(segment, __ctx1, 34) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 34;
                case 34:
                    __Transaction_2_3Ctx.__pol = null;
                    if ((PostProgressInc(segment, __ctx1, 35) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 35;
                case 35:
                    // Clears only the inner document; the __doc proxy itself stays until case 77
                    // sets it to null.
                    __Transaction_2_3Ctx.__doc.UnderlyingXmlDocument = null;
                    if ((PostProgressInc(segment, __ctx1, 36) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 36;
                case 36:
                    __Transaction_2_3Ctx.__provisioningRequest = null;
                    if ((PostProgressInc(segment, __ctx1, 37) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 37;
                case 37:
                    __Transaction_2_3Ctx.__sqlConn = null;
                    if ((PostProgressInc(segment, __ctx1, 38) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 38;
                case 38:
                    __Transaction_2_3Ctx.__dataConnectionServiceActions = null;
                    if ((PostProgressInc(segment, __ctx1, 39) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 39;
                case 39:
                    __Transaction_2_3Ctx.__dataConnectionServicePlans = null;
                    if ((PostProgressInc(segment, __ctx1, 40) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 40;
                case 40:
                    __Transaction_2_3Ctx.__dataConnectionServices = null;
                    if ((PostProgressInc(segment, __ctx1, 41) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 41;
                case 41:
                    // The interceptor is cleared only on the debug path, since the non-debug path
                    // never assigns it.
                    __Transaction_2_3Ctx.__trackingInterceptor = null;
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__trackingInterceptor = null;
                    }
                    if ((PostProgressInc(segment, __ctx1, 42) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 42;
                case 42:
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler");
                    if ((PostProgressInc(segment, __ctx1, 43) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 43;
                case 43:
                    // End of the debug path: jumps to the shared exit at case 77 and skips the
                    // non-debug cases 44–76.
                    if ((PostProgressInc(segment, __ctx1, 77) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 77;
                // Non-debug path: builds the same seven facts in the same order as cases 13–26,
                // but creates no tracking interceptor.
                case 44:
                    if ((PreProgressInc(segment, __ctx1, 45) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Same kind of tracking event as case 9, with its own location entry, so the
                    // engine can tell which branch was taken.
                    Tracker.FireEvent(__eventLocations[19], __eventData[2], _stateMgrs[3].TrackDataStream);
                    if ((base.IsDebugged == true)) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 45;
                case 45:
                    // Logs the policy name without the debug-mode wording used in case 10.
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent(("Standard Exception Handler Beginning Execution of business rule: " 
                                + __Transaction_2_3Ctx.__exceptionRule.RuleParameters));
                    if ((PostProgressInc(segment, __ctx1, 46) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 46;
                case 46:
                    if ((PreProgressInc(segment, __ctx1, 47) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[20], __eventData[3], _stateMgrs[3].TrackDataStream);
                    if ((base.IsDebugged == true)) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 47;
                case 47:
                    // Same ServiceID named item as case 13; the request is still the first element
                    // added, so it ends up at index 0.
                    __Transaction_2_3Ctx.__provisioningRequest.AddNamedItem("ServiceID", ___StandardExceptionHandling_1Ctx.__ctx.ServiceID);
                    if ((PostProgressInc(segment, __ctx1, 48) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 48;
                case 48:
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__provisioningRequest);
                    if ((PostProgressInc(segment, __ctx1, 49) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 49;
                case 49:
                    // Builds its own SqlConnection from the same app setting; cases 51–55 create
                    // the three table connections over it.
                    __Transaction_2_3Ctx.__sqlConn = new System.Data.SqlClient.SqlConnection(__Transaction_2_3Ctx.__bbUtils.GetAppSettingsValue("ConnectionString"));
                    if ((PostProgressInc(segment, __ctx1, 50) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 50;
                case 50:
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler Complete Building SQL Connection object");
                    if ((PostProgressInc(segment, __ctx1, 51) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 51;
                case 51:
                    __Transaction_2_3Ctx.__dataConnectionServices = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "Services", __Transaction_2_3Ctx.__sqlConn);
                    if ((PostProgressInc(segment, __ctx1, 52) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 52;
                case 52:
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__dataConnectionServices);
                    if ((PostProgressInc(segment, __ctx1, 53) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 53;
                case 53:
                    __Transaction_2_3Ctx.__dataConnectionServicePlans = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServicePlans", __Transaction_2_3Ctx.__sqlConn);
                    if ((PostProgressInc(segment, __ctx1, 54) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 54;
                case 54:
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__dataConnectionServicePlans);
                    if ((PostProgressInc(segment, __ctx1, 55) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 55;
                case 55:
                    __Transaction_2_3Ctx.__dataConnectionServiceActions = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServiceActions", __Transaction_2_3Ctx.__sqlConn);
                    if ((PostProgressInc(segment, __ctx1, 56) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 56;
                case 56:
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__dataConnectionServiceActions);
                    if ((PostProgressInc(segment, __ctx1, 57) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 57;
                case 57:
                    // The context object, exception object and rule follow as facts 4, 5 and 6,
                    // matching the order used on the debug path.
                    __Transaction_2_3Ctx.__arrayList.Add(___StandardExceptionHandling_1Ctx.__ctx);
                    if ((PostProgressInc(segment, __ctx1, 58) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 58;
                case 58:
                    __Transaction_2_3Ctx.__arrayList.Add(___StandardExceptionHandling_1Ctx.__exceptionObject);
                    if ((PostProgressInc(segment, __ctx1, 59) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 59;
                case 59:
                    __Transaction_2_3Ctx.__arrayList.Add(__Transaction_2_3Ctx.__exceptionRule);
                    if ((PostProgressInc(segment, __ctx1, 60) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 60;
                case 60:
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent("Billing Action complete adding DataConnection objects");
                    if ((PostProgressInc(segment, __ctx1, 61) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 61;
                case 61:
                    // Array of seven facts with the request at index 0, the same layout as case 27
                    // produces.
                    __Transaction_2_3Ctx.__arry = __Transaction_2_3Ctx.__arrayList.ToArray();
                    if ((PostProgressInc(segment, __ctx1, 62) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 62;
                case 62:
                    __Transaction_2_3Ctx.__pol = new Microsoft.RuleEngine.Policy(__Transaction_2_3Ctx.__exceptionRule.RuleParameters);
                    if ((PostProgressInc(segment, __ctx1, 63) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 63;
                case 63:
                    // Execute takes only the facts here; no interceptor is passed on this path.
                    __Transaction_2_3Ctx.__pol.Execute(((object)(__Transaction_2_3Ctx.__arry)));
                    if ((PostProgressInc(segment, __ctx1, 64) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 64;
                case 64:
                    // The policy is disposed before the result is read from the array, as on the
                    // debug path.
                    __Transaction_2_3Ctx.__pol.Dispose();
                    if ((PostProgressInc(segment, __ctx1, 65) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 65;
                case 65:
                    // Reads the request back from index 0 with the same cast as case 31. The read
                    // and the flag copy are split over two recorded steps here.
                    __Transaction_2_3Ctx.__provisioningRequest = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived)(__Transaction_2_3Ctx.__arry.GetValue(0)));
                    if ((PostProgressInc(segment, __ctx1, 66) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 66;
                case 66:
                    // The same CONTINUE_ACTIVITY_FLOW copy as case 31 makes, recorded as a
                    // separate step.
                    __Transaction_2_3Ctx.__exceptionRule.ContinueOnException = __Transaction_2_3Ctx.__provisioningRequest.GetNamedItemValue("CONTINUE_ACTIVITY_FLOW");
                    if ((PostProgressInc(segment, __ctx1, 67) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 67;
                case 67:
                    // Cases 67–75 release the same references, in the same order, as cases 32–40.
                    __Transaction_2_3Ctx.__arry = null;
                    if ((PostProgressInc(segment, __ctx1, 68) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 68;
                case 68:
                    __Transaction_2_3Ctx.__arrayList = null;
                    if ((PostProgressInc(segment, __ctx1, 69) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 69;
                case 69:
                    __Transaction_2_3Ctx.__pol = null;
                    if ((PostProgressInc(segment, __ctx1, 70) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 70;
                case 70:
                    __Transaction_2_3Ctx.__doc.UnderlyingXmlDocument = null;
                    if ((PostProgressInc(segment, __ctx1, 71) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 71;
                case 71:
                    __Transaction_2_3Ctx.__provisioningRequest = null;
                    if ((PostProgressInc(segment, __ctx1, 72) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 72;
                case 72:
                    __Transaction_2_3Ctx.__sqlConn = null;
                    if ((PostProgressInc(segment, __ctx1, 73) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 73;
                case 73:
                    __Transaction_2_3Ctx.__dataConnectionServiceActions = null;
                    if ((PostProgressInc(segment, __ctx1, 74) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 74;
                case 74:
                    __Transaction_2_3Ctx.__dataConnectionServicePlans = null;
                    if ((PostProgressInc(segment, __ctx1, 75) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 75;
                case 75:
                    __Transaction_2_3Ctx.__dataConnectionServices = null;
                    if ((PostProgressInc(segment, __ctx1, 76) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 76;
                case 76:
                    // Final log on this path; case 77 follows, which both paths share.
                    __Transaction_2_3Ctx.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler Business Rule returned");
                    if ((PostProgressInc(segment, __ctx1, 77) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 77;
                // Shared exit for both paths: clears the remaining scope variables, fires the
                // scope-end tracking event, then prepares the commit and commits.
                case 77:
                    if ((PreProgressInc(segment, __ctx1, 78) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Every variable that holds an object is set to null again here, whichever
                    // path ran, so the scope state holds no references to these objects when the
                    // commit runs.
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__pol = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__sqlConn = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__dataConnectionServicePlans = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__doc = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__provisioningRequest = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__arrayList = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__arry = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__dataConnectionServiceActions = null;
                    }
                    if ((__Transaction_2_3Ctx != null)) {
                        __Transaction_2_3Ctx.__dataConnectionServices = null;
                    }
                    // Scope-end tracking event; as in earlier cases, progress has already moved to
                    // 78, so resuming after a breakpoint does not fire it again.
                    Tracker.FireEvent(__eventLocations[21], __eventData[8], _stateMgrs[3].TrackDataStream);
                    if ((base.IsDebugged == true)) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 78;
                case 78:
                    // A false result leaves progress at 78, so the next call retries the commit
                    // preparation instead of committing.
                    if ((__ctx1.CleanupAndPrepareToCommit(segment) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((PostProgressInc(segment, __ctx1, 79) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 79;
                case 79:
                    if ((PreProgressInc(segment, __ctx1, 80) == false)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Progress moves to 80 before OnCommit, so if this call is interrupted
                    // afterwards, the next call goes to case 80 and does not commit a second time.
                    __ctx1.OnCommit();
                    goto case 80;
                case 80:
                    // Marks this segment finished.
                    segment.SegmentDone();
                    // Tells segment 2 that this segment, one of its predecessors, has finished, so
                    // segment 2 can carry on with its own progress.
                    _segments[2].PredecessorDone(this);
                    break;
            }
            // Reached when case 80 breaks out of the switch; a progress value that matches no case
            // also falls through to here.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
