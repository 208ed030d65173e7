/*
 * Runs one scope of the Billing service as a resumable state machine keyed on the segment's
 * Progress value, so each call picks up at the case where the previous call stopped. The scope
 * locks its state and copies a utility object, a policy and a cost in from an outer state manager.
 * It then builds a fact array from a provisioning request, three rule-engine data connections over
 * one SQL connection, and two typed XML documents wrapping the sync and activation messages. It
 * runs the rule policy named by __ruleName over those facts and reads a COST value back off the
 * request. The application log level selects one of two near-identical branches, and both meet
 * again for cleanup, commit and the hand-off to segment 8.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.BaseTypes;
using System.Xml.Serialization;
namespace Microsoft.Services.ZeroTouch.BuildingBlocks{
    #pragma warning restore  CS1591
    
    
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        /// <summary>
        /// Returns MayYield when a lock or commit preparation is not yet available, Paused when a
        /// progress call declines to continue, InBreakpoint when a tracking point is hit under a
        /// debugger, and Completed after the segment finishes. Each case ends by calling
        /// PostProgressInc with the next case number and jumps there only if that call returns
        /// true; otherwise the method returns, and the next call re-enters through the switch on
        /// Progress. Adding or renumbering a case therefore means updating every number passed to
        /// PostProgressInc and PreProgressInc that leads to it.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment11(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Holds the result of the log-level test in case 11; it is a local, so it is
            // recomputed whenever case 11 runs rather than being kept between calls.
            bool __switchOn;
            Microsoft.XLANGs.Core.Segment __segment11 = this._segments[11];
            // The same _stateMgrs[10] entry serves two roles: here it is the scope context used
            // for progress and commit calls, and below it is the typed state manager that holds
            // the scope's fields.
            Microsoft.XLANGs.Core.Context __context11 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[10]));
            Billing.__Billing_1 __stateManager1;
            // State manager 1 supplies the activation message; state manager 7 supplies the rule
            // name, the service id, the sync message and the three objects copied in during the
            // prologue.
            __stateManager1 = ((Billing.__Billing_1)(this._stateMgrs[1]));
            Billing.__TransactAllActionSpecificLogic_7 __stateManager7;
            __stateManager7 = ((Billing.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Billing.__Transaction_1_10 __stateManager10;
            __stateManager10 = ((Billing.__Transaction_1_10)(this._stateMgrs[10]));
            switch (__segment11.Progress) {
                    case 0:
                        // Locks on the scope state are taken one per case, in a fixed order of
                        // read and write requests. When a request is refused, the method returns
                        // MayYield without advancing, so the next call retries that same lock and
                        // does not request the earlier ones again.
                        if (!__stateManager10.LockRead(0L, _segments[11])) {
                            return Microsoft.XLANGs.Core.StopConditions.MayYield;
                        }
                        if (PostProgressInc(__segment11, __context11, 1)) goto case 1;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 1:
                        if (!__stateManager10.LockWrite(7L, _segments[11])) {
                            return Microsoft.XLANGs.Core.StopConditions.MayYield;
                        }
                        if (PostProgressInc(__segment11, __context11, 2)) goto case 2;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 2:
                        if (!__stateManager10.LockRead(9L, _segments[11])) {
                            return Microsoft.XLANGs.Core.StopConditions.MayYield;
                        }
                        if (PostProgressInc(__segment11, __context11, 3)) goto case 3;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 3:
                        if (!__stateManager10.LockRead(10L, _segments[11])) {
                            return Microsoft.XLANGs.Core.StopConditions.MayYield;
                        }
                        if (PostProgressInc(__segment11, __context11, 4)) goto case 4;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 4:
                        if (!__stateManager10.LockWrite(11L, _segments[11])) {
                            return Microsoft.XLANGs.Core.StopConditions.MayYield;
                        }
                        if (PostProgressInc(__segment11, __context11, 5)) goto case 5;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 5:
                        if (!__stateManager10.LockWrite(12L, _segments[11])) {
                            return Microsoft.XLANGs.Core.StopConditions.MayYield;
                        }
                        if (PostProgressInc(__segment11, __context11, 6)) goto case 6;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 6:
                        // Prologue: every scope field starts cleared except __doc, which gets a
                        // fresh serialization proxy because later cases set its
                        // UnderlyingXmlDocument without checking it for null.
                        __stateManager10.__dataConnectionServices = null;
                        __stateManager10.__dataConnectionServiceActions = null;
                        __stateManager10.__arry = null;
                        __stateManager10.__arrayList = null;
                        __stateManager10.__typedXmlDocumentActivate = null;
                        __stateManager10.__provisioningRequest = null;
                        __stateManager10.__typedXmlDocumentSync = null;
                        __stateManager10.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                        __stateManager10.__dataConnectionServicePlans = null;
                        __stateManager10.__sqlConn = null;
                        __stateManager10.__trackingInterceptor = null;
                        // The utility object, policy and cost are copied in from state manager 7
                        // through SaveObject, using slots 0, 1 and 2. __utilObjects must be
                        // non-null from here on, because case 11 and every logging step
                        // dereference it.
                        __stateManager10.__utilObjects = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(__context11.SaveObject(__stateManager7.__utilObjects, 0)));
                        __stateManager10.__pol = ((Microsoft.RuleEngine.Policy)(__context11.SaveObject(__stateManager7.__pol, 1)));
                        __stateManager10.__cost = ((string)(__context11.SaveObject(__stateManager7.__cost, 2)));
                        // Set only after all the fields above are initialized, so the flag is
                        // never raised over a partly built scope.
                        __context11.PrologueCompleted = true;
                        if (PostProgressInc(__segment11, __context11, 7)) goto case 7;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 7:
                        // A fresh list for this run, so facts from an earlier execution are never
                        // passed to the policy again.
                        __stateManager10.__arrayList = new System.Collections.ArrayList();
                        if (PostProgressInc(__segment11, __context11, 8)) goto case 8;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 8:
                        // The request starts out empty and receives ServiceID later. It must be
                        // the first element added to __arrayList, because cases 37 and 77 read the
                        // result back from index 0.
                        __stateManager10.__provisioningRequest = new Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived();
                        if (PostProgressInc(__segment11, __context11, 9)) goto case 9;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 9:
                        // Gives __doc an empty document until case 16 or case 56 replaces it with
                        // the sync message.
                        __stateManager10.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                        if (PostProgressInc(__segment11, __context11, 10)) goto case 10;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 10:
                        // Before this tracking point, and before each one like it, PreProgressInc
                        // must agree to advance; if it declines, the method returns Paused and no
                        // event is fired.
                        if (!PreProgressInc(__segment11, __context11, 11)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Progress has already moved to 11 before the event fires, so after an
                        // InBreakpoint return the next call resumes at case 11 and does not fire
                        // this event a second time.
                        this.Tracker.FireEvent(__eventLocations[94], __eventData[5], _stateMgrs[10].TrackDataStream);
                        if (base.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 11;
                    case 11:
                        // Only the exact, case-sensitive value "debug" leads to case 12 and a rule
                        // run with a tracking interceptor. Any other string goes to case 53, and
                        // so does a null result, since a null string compares unequal here.
                        __switchOn = ((__stateManager10.__utilObjects.GetAppSettingsValue("applicationLogLevel")) 
                                    == ("debug"));
                        if (!__switchOn) {
                            if (PostProgressInc(__segment11, __context11, 53)) goto case 53;
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // The debug branch starts here. The non-debug branch starts at case 53,
                        // and the two meet again at case 91.
                        if (PostProgressInc(__segment11, __context11, 12)) goto case 12;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 12:
                        if (!PreProgressInc(__segment11, __context11, 13)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[95], __eventData[12], _stateMgrs[10].TrackDataStream);
                        if (base.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 13;
                    case 13:
                        // The debug branch differs from the other only here, in case 15 and in
                        // case 35, where the interceptor is passed to Execute. Its remaining steps
                        // match cases 56 to 90 one for one, so a change to either branch usually
                        // needs the same change in the other.
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent(("Billing Action Beginning Execution of business rule: " 
                                        + (__stateManager7.__ruleName + " in debug mode.")));
                        if (PostProgressInc(__segment11, __context11, 14)) goto case 14;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 14:
                        if (!PreProgressInc(__segment11, __context11, 15)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[96], __eventData[13], _stateMgrs[10].TrackDataStream);
                        if (base.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 15;
                    case 15:
                        // The interceptor writes the rule engine's tracking output to the fixed
                        // file path given. It is created before the policy runs and cleared in
                        // case 50, after execution and disposal.
                        __stateManager10.__trackingInterceptor = new Microsoft.RuleEngine.DebugTrackingInterceptor("c:\\BillingRuleDebug.log");
                        if (PostProgressInc(__segment11, __context11, 16)) goto case 16;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 16:
                        // __doc now holds the sync message. Case 28 must wrap it in a typed
                        // document before case 30 points __doc at the activation message;
                        // otherwise both typed documents would carry the activation message.
                        __stateManager10.__doc.UnderlyingXmlDocument = __stateManager7.__SyncMessage.part.TypedValue;
                        if (PostProgressInc(__segment11, __context11, 17)) goto case 17;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 17:
                        // Stores the service id from state manager 7 on the request under the name
                        // ServiceID, before the request is added as a fact.
                        __stateManager10.__provisioningRequest.@AddNamedItem("ServiceID", __stateManager7.__svcid);
                        if (PostProgressInc(__segment11, __context11, 18)) goto case 18;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 18:
                        // This is element 0 of the fact list. With everything added below, the
                        // list ends up holding six facts in this order: the request, the Services,
                        // ServicePlans and ServiceActions connections, the sync document, and the
                        // activation document.
                        __stateManager10.__arrayList.Add(__stateManager10.__provisioningRequest);
                        // Begin __Insert_Database Connection
                        if (PostProgressInc(__segment11, __context11, 19)) goto case 19;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 19:
                        // The connection string comes from the ConnectionString application
                        // setting. The connection object is only constructed here, and the three
                        // data connections that follow all share it.
                        __stateManager10.__sqlConn = new System.Data.SqlClient.SqlConnection(__stateManager10.__utilObjects.GetAppSettingsValue("ConnectionString"));
                        if (PostProgressInc(__segment11, __context11, 20)) goto case 20;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 20:
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent("Billing Action Complete Building SQL Connection object");
                        if (PostProgressInc(__segment11, __context11, 21)) goto case 21;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 21:
                        // Each DataConnection binds one table name to the same SqlConnection under
                        // the dataset name passed first. The three connections differ only in
                        // their table: Services, ServicePlans and ServiceActions.
                        __stateManager10.__dataConnectionServices = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "Services", __stateManager10.__sqlConn);
                        if (PostProgressInc(__segment11, __context11, 22)) goto case 22;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 22:
                        // Each connection is added right after it is created, which keeps the list
                        // order fixed; the rules receive them as separate facts even though they
                        // share one SqlConnection.
                        __stateManager10.__arrayList.Add(__stateManager10.__dataConnectionServices);
                        if (PostProgressInc(__segment11, __context11, 23)) goto case 23;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 23:
                        __stateManager10.__dataConnectionServicePlans = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServicePlans", __stateManager10.__sqlConn);
                        if (PostProgressInc(__segment11, __context11, 24)) goto case 24;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 24:
                        __stateManager10.__arrayList.Add(__stateManager10.__dataConnectionServicePlans);
                        if (PostProgressInc(__segment11, __context11, 25)) goto case 25;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 25:
                        __stateManager10.__dataConnectionServiceActions = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServiceActions", __stateManager10.__sqlConn);
                        if (PostProgressInc(__segment11, __context11, 26)) goto case 26;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 26:
                        __stateManager10.__arrayList.Add(__stateManager10.__dataConnectionServiceActions);
                        if (PostProgressInc(__segment11, __context11, 27)) goto case 27;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 27:
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent("Billing Action complete adding DataConnection objects");
                        if (PostProgressInc(__segment11, __context11, 28)) goto case 28;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 28:
                        // Registered under the document type name SyncMessage. It wraps whatever
                        // __doc holds at this moment, which is the sync message set in case 16.
                        __stateManager10.__typedXmlDocumentSync = new Microsoft.RuleEngine.TypedXmlDocument("SyncMessage", ((System.Xml.XmlNode)(__stateManager10.__doc.UnderlyingXmlDocument)));
                        if (PostProgressInc(__segment11, __context11, 29)) goto case 29;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 29:
                        __stateManager10.__arrayList.Add(__stateManager10.__typedXmlDocumentSync);
                        // End __Insert_Database Connection


                        // Begin __Insert_Activation Message
                        if (PostProgressInc(__segment11, __context11, 30)) goto case 30;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 30:
                        // Points __doc at the activation message from state manager 1. The sync
                        // fact is unaffected, because it was already built from the previous
                        // document in case 28.
                        __stateManager10.__doc.UnderlyingXmlDocument = __stateManager1.__ActivationMessage.part.TypedValue;
                        if (PostProgressInc(__segment11, __context11, 31)) goto case 31;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 31:
                        // Registered under the document type name ActivationMessage; it and the
                        // sync document are the last two facts in the list.
                        __stateManager10.__typedXmlDocumentActivate = new Microsoft.RuleEngine.TypedXmlDocument("ActivationMessage", ((System.Xml.XmlNode)(__stateManager10.__doc.UnderlyingXmlDocument)));
                        if (PostProgressInc(__segment11, __context11, 32)) goto case 32;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 32:
                        __stateManager10.__arrayList.Add(__stateManager10.__typedXmlDocumentActivate);
                        if (PostProgressInc(__segment11, __context11, 33)) goto case 33;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 33:
                        // ToArray copies the six facts into an object array. The policy runs over
                        // this array, and case 37 reads the request back out of this same array
                        // rather than out of the list.
                        __stateManager10.__arry = __stateManager10.__arrayList.ToArray();
                        if (PostProgressInc(__segment11, __context11, 34)) goto case 34;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 34:
                        // The policy is created from the rule name held in state manager 7,
                        // replacing the policy reference copied in during the prologue.
                        __stateManager10.__pol = new Microsoft.RuleEngine.Policy(__stateManager7.__ruleName);
                        if (PostProgressInc(__segment11, __context11, 35)) goto case 35;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 35:
                        // Executes the policy against every fact in the array, passing the
                        // tracking interceptor built in case 15. The request in element 0 is the
                        // object from which case 38 reads COST afterwards.
                        __stateManager10.__pol.Execute(((object)(__stateManager10.__arry)), ((Microsoft.RuleEngine.IRuleSetTrackingInterceptor)(__stateManager10.__trackingInterceptor)));
                        if (PostProgressInc(__segment11, __context11, 36)) goto case 36;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 36:
                        // The policy is disposed right after execution and before any result is
                        // read; the later cases use only the facts.
                        __stateManager10.__pol.Dispose();
                        if (PostProgressInc(__segment11, __context11, 37)) goto case 37;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 37:
                        // Index 0 holds the request because it was the first item added, in case
                        // 18. The cast would fail if anything were inserted ahead of it.
                        __stateManager10.__provisioningRequest = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived)(__stateManager10.__arry.GetValue(0)));
                        if (PostProgressInc(__segment11, __context11, 38)) goto case 38;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 38:
                        // __cost receives the COST named item from the request, overwriting the
                        // value copied in from state manager 7 in the prologue. It is the only
                        // result kept from the rule run, and case 51 logs it.
                        __stateManager10.__cost = __stateManager10.__provisioningRequest.@GetNamedItemValue("COST");
                        if (PostProgressInc(__segment11, __context11, 39)) goto case 39;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 39:
                        // From here to case 50, each case clears one field, releasing the facts,
                        // the policy, the document and the connection objects. None of these
                        // fields is read again, but __cost and __utilObjects are left in place
                        // because case 51 still uses them.
                        __stateManager10.__arry = null;
                        if (PostProgressInc(__segment11, __context11, 40)) goto case 40;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 40:
                        __stateManager10.__arrayList = null;
                        if (PostProgressInc(__segment11, __context11, 41)) goto case 41;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 41:
                        __stateManager10.__typedXmlDocumentActivate = null;
                        if (PostProgressInc(__segment11, __context11, 42)) goto case 42;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 42:
                        __stateManager10.__typedXmlDocumentSync = null;
                        if (PostProgressInc(__segment11, __context11, 43)) goto case 43;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 43:
                        __stateManager10.__pol = null;
                        if (PostProgressInc(__segment11, __context11, 44)) goto case 44;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 44:
                        // Clears only the document inside the proxy and keeps the proxy itself;
                        // case 91 later clears __doc entirely.
                        __stateManager10.__doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(null));
                        if (PostProgressInc(__segment11, __context11, 45)) goto case 45;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 45:
                        __stateManager10.__provisioningRequest = null;
                        if (PostProgressInc(__segment11, __context11, 46)) goto case 46;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 46:
                            #region yesTest


                        // Drops the shared connection reference before the three data connections
                        // that were built on it.
                        __stateManager10.__sqlConn = null;
                        if (PostProgressInc(__segment11, __context11, 47)) goto case 47;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 47:
                        __stateManager10.__dataConnectionServiceActions = null;
                        if (PostProgressInc(__segment11, __context11, 48)) goto case 48;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 48:
                        __stateManager10.__dataConnectionServicePlans = null;
                        if (PostProgressInc(__segment11, __context11, 49)) goto case 49;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 49:
                        __stateManager10.__dataConnectionServices = null;
                        #endregion


                        if (PostProgressInc(__segment11, __context11, 50)) goto case 50;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 50:
                        // The interceptor is released only after the policy that used it was
                        // disposed in case 36.
                        __stateManager10.__trackingInterceptor = null;
                        if (__stateManager10 != null) {
                            __stateManager10.__trackingInterceptor = null;
                        }
                        if (PostProgressInc(__segment11, __context11, 51)) goto case 51;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 51:
                        // Both branches log the cost through this same debug-event call. If __cost
                        // is null, string concatenation adds nothing after the prefix.
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent(("Billing Action Business Rule returned cost of: " 
                                        + __stateManager10.__cost));
                        if (PostProgressInc(__segment11, __context11, 52)) goto case 52;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 52:
                        // The debug branch ends here and jumps straight to case 91, skipping the
                        // whole non-debug branch in cases 53 to 90.
                        if (PostProgressInc(__segment11, __context11, 91)) goto case 91;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 53:
                        if (!PreProgressInc(__segment11, __context11, 54)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Follows the same tracking pattern as case 10: progress moves to 54
                        // first, so resuming after a breakpoint does not repeat the event.
                        this.Tracker.FireEvent(__eventLocations[97], __eventData[12], _stateMgrs[10].TrackDataStream);
                        if (base.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 54;
                    // The non-debug branch logs the rule name without the debug-mode suffix and
                    // never creates a tracking interceptor, so __trackingInterceptor stays null
                    // from the prologue onward.
                    case 54:
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent(("Billing Action Beginning Execution of business rule: " 
                                        + __stateManager7.__ruleName));
                        if (PostProgressInc(__segment11, __context11, 55)) goto case 55;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 55:
                        if (!PreProgressInc(__segment11, __context11, 56)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(__eventLocations[98], __eventData[13], _stateMgrs[10].TrackDataStream);
                        if (base.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 56;
                    case 56:
                        // From here, the steps mirror cases 16 to 51. The same order rules apply:
                        // the request goes first into the list, and the sync document must be
                        // wrapped before __doc is reassigned.
                        __stateManager10.__doc.UnderlyingXmlDocument = __stateManager7.__SyncMessage.part.TypedValue;
                        if (PostProgressInc(__segment11, __context11, 57)) goto case 57;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 57:
                        __stateManager10.__provisioningRequest.@AddNamedItem("ServiceID", __stateManager7.__svcid);
                        if (PostProgressInc(__segment11, __context11, 58)) goto case 58;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 58:
                        __stateManager10.__arrayList.Add(__stateManager10.__provisioningRequest);
                        // Begin __Insert_Database Connection
                        if (PostProgressInc(__segment11, __context11, 59)) goto case 59;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 59:
                        // Builds a new connection from the same ConnectionString setting as case
                        // 19; each branch creates its own connection object.
                        __stateManager10.__sqlConn = new System.Data.SqlClient.SqlConnection(__stateManager10.__utilObjects.GetAppSettingsValue("ConnectionString"));
                        if (PostProgressInc(__segment11, __context11, 60)) goto case 60;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 60:
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent("Billing Action Complete Building SQL Connection object");
                        if (PostProgressInc(__segment11, __context11, 61)) goto case 61;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 61:
                        __stateManager10.__dataConnectionServices = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "Services", __stateManager10.__sqlConn);
                        if (PostProgressInc(__segment11, __context11, 62)) goto case 62;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 62:
                        __stateManager10.__arrayList.Add(__stateManager10.__dataConnectionServices);
                        if (PostProgressInc(__segment11, __context11, 63)) goto case 63;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 63:
                        __stateManager10.__dataConnectionServicePlans = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServicePlans", __stateManager10.__sqlConn);
                        if (PostProgressInc(__segment11, __context11, 64)) goto case 64;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 64:
                        __stateManager10.__arrayList.Add(__stateManager10.__dataConnectionServicePlans);
                        if (PostProgressInc(__segment11, __context11, 65)) goto case 65;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 65:
                        __stateManager10.__dataConnectionServiceActions = new Microsoft.RuleEngine.DataConnection("ZeroTouch", "ServiceActions", __stateManager10.__sqlConn);
                        if (PostProgressInc(__segment11, __context11, 66)) goto case 66;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 66:
                        __stateManager10.__arrayList.Add(__stateManager10.__dataConnectionServiceActions);
                        if (PostProgressInc(__segment11, __context11, 67)) goto case 67;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 67:
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent("Billing Action complete adding DataConnection objects");
                        if (PostProgressInc(__segment11, __context11, 68)) goto case 68;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 68:
                        __stateManager10.__typedXmlDocumentSync = new Microsoft.RuleEngine.TypedXmlDocument("SyncMessage", ((System.Xml.XmlNode)(__stateManager10.__doc.UnderlyingXmlDocument)));
                        if (PostProgressInc(__segment11, __context11, 69)) goto case 69;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 69:
                        __stateManager10.__arrayList.Add(__stateManager10.__typedXmlDocumentSync);
                        // End __Insert_Database Connection


                        // Begin __Insert_Activation Message
                        if (PostProgressInc(__segment11, __context11, 70)) goto case 70;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 70:
                        __stateManager10.__doc.UnderlyingXmlDocument = __stateManager1.__ActivationMessage.part.TypedValue;
                        if (PostProgressInc(__segment11, __context11, 71)) goto case 71;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 71:
                        __stateManager10.__typedXmlDocumentActivate = new Microsoft.RuleEngine.TypedXmlDocument("ActivationMessage", ((System.Xml.XmlNode)(__stateManager10.__doc.UnderlyingXmlDocument)));
                        if (PostProgressInc(__segment11, __context11, 72)) goto case 72;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 72:
                        __stateManager10.__arrayList.Add(__stateManager10.__typedXmlDocumentActivate);
                        if (PostProgressInc(__segment11, __context11, 73)) goto case 73;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 73:
                        // Produces the same six-element fact array as case 33, with the facts in
                        // the same order.
                        __stateManager10.__arry = __stateManager10.__arrayList.ToArray();
                        if (PostProgressInc(__segment11, __context11, 74)) goto case 74;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 74:
                        __stateManager10.__pol = new Microsoft.RuleEngine.Policy(__stateManager7.__ruleName);
                        if (PostProgressInc(__segment11, __context11, 75)) goto case 75;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 75:
                        // Executes without a tracking interceptor, using the overload that takes
                        // only the facts.
                        __stateManager10.__pol.Execute(((object)(__stateManager10.__arry)));
                        if (PostProgressInc(__segment11, __context11, 76)) goto case 76;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 76:
                        __stateManager10.__pol.Dispose();
                        if (PostProgressInc(__segment11, __context11, 77)) goto case 77;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 77:
                        // Reads element 0 again, because the request was added first, in case 58.
                        __stateManager10.__provisioningRequest = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived)(__stateManager10.__arry.GetValue(0)));
                        if (PostProgressInc(__segment11, __context11, 78)) goto case 78;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 78:
                        // As in case 38, this COST value replaces the prologue copy of __cost.
                        __stateManager10.__cost = __stateManager10.__provisioningRequest.@GetNamedItemValue("COST");
                        if (PostProgressInc(__segment11, __context11, 79)) goto case 79;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 79:
                        __stateManager10.__arry = null;
                        if (PostProgressInc(__segment11, __context11, 80)) goto case 80;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 80:
                        __stateManager10.__arrayList = null;
                        if (PostProgressInc(__segment11, __context11, 81)) goto case 81;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 81:
                        __stateManager10.__typedXmlDocumentActivate = null;
                        if (PostProgressInc(__segment11, __context11, 82)) goto case 82;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 82:
                        __stateManager10.__typedXmlDocumentSync = null;
                        if (PostProgressInc(__segment11, __context11, 83)) goto case 83;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 83:
                        __stateManager10.__pol = null;
                        if (PostProgressInc(__segment11, __context11, 84)) goto case 84;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 84:
                        // Only the proxy's document is cleared here; __doc itself stays until case
                        // 91.
                        __stateManager10.__doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(null));
                        if (PostProgressInc(__segment11, __context11, 85)) goto case 85;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 85:
                        __stateManager10.__provisioningRequest = null;
                        if (PostProgressInc(__segment11, __context11, 86)) goto case 86;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 86:
                        // This branch has no interceptor to clear, so after dropping the
                        // connection objects it goes straight to logging the cost.
                        __stateManager10.__sqlConn = null;
                        if (PostProgressInc(__segment11, __context11, 87)) goto case 87;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 87:
                        __stateManager10.__dataConnectionServiceActions = null;
                        if (PostProgressInc(__segment11, __context11, 88)) goto case 88;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 88:
                        __stateManager10.__dataConnectionServicePlans = null;
                        if (PostProgressInc(__segment11, __context11, 89)) goto case 89;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 89:
                        __stateManager10.__dataConnectionServices = null;
                        if (PostProgressInc(__segment11, __context11, 90)) goto case 90;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 90:
                        // Logs the cost in the same way as case 51, then continues to the shared
                        // exit at case 91.
                        __stateManager10.__utilObjects.LogBuildingBlockDebugEvent(("Billing Action Business Rule returned cost of: " 
                                        + __stateManager10.__cost));
                        if (PostProgressInc(__segment11, __context11, 91)) goto case 91;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    
                    case 91:
                        if (!PreProgressInc(__segment11, __context11, 92)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // This is the common exit for both branches. Every object field the scope
                        // used is cleared again, including __doc itself, so nothing from the rule
                        // run remains in the scope state at commit. __cost and __utilObjects are
                        // not cleared here.
                        if (__stateManager10 != null) {
                            __stateManager10.__sqlConn = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__dataConnectionServicePlans = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__doc = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__typedXmlDocumentSync = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__provisioningRequest = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__typedXmlDocumentActivate = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__arrayList = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__arry = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__dataConnectionServiceActions = null;
                        }
                        if (__stateManager10 != null) {
                            __stateManager10.__dataConnectionServices = null;
                        }
                        // End __Insert_Activation Message
                        this.Tracker.FireEvent(__eventLocations[99], __eventData[7], _stateMgrs[10].TrackDataStream);
                        if (base.IsDebugged) {
                            return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                        goto case 92;
                    case 92:
                        // If the context cannot yet clean up and prepare to commit, the method
                        // returns MayYield at case 92, so the next call retries this step.
                        if (!__context11.CleanupAndPrepareToCommit(__segment11)) {
                            return Microsoft.XLANGs.Core.StopConditions.MayYield;
                        }
                        if (PostProgressInc(__segment11, __context11, 93)) goto case 93;
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    case 93:
                        if (!PreProgressInc(__segment11, __context11, 94)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Progress has already moved to 94 before OnCommit runs, so a resumed call
                        // goes straight to completion and does not commit a second time.
                        __context11.OnCommit();
                        goto case 94;
                    case 94:
                        ((Microsoft.XLANGs.Core.Segment)(__segment11)).SegmentDone();
                        ((Microsoft.XLANGs.Core.Segment)(_segments[8])).PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                        break;
            }
            // Reached through the break in case 94, or when Progress matches no case. Every other
            // path out of the switch has already returned MayYield, Paused or InBreakpoint.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
