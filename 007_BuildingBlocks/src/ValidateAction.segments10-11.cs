#pragma warning disable 162

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using Microsoft.XLANGs.Core;
    using System.Xml.XPath;
    using Microsoft.XLANGs.BaseTypes;
    internal sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        
        /// <summary>
        /// Each case number is a resume point. The case number passed to PostProgressInc or
        /// PreProgressInc is the next step, so a call that returns Paused comes back in at the
        /// switch on s.Progress instead of starting over.
        /// </summary>
        public StopConditions segment10(StopConditions stopOn)
        {
            // Segment 10 is the slot in _segments for this method, and its Progress value picks
            // the case to enter.
            Segment s = _segments[10];
            // State manager 9 is read twice, once as a plain Context for progress calls and once
            // as its scope type for the fields. Both names refer to the same object.
            Context transactAllActionSpecificLogic = (Microsoft.XLANGs.Core.Context)_stateMgrs[9];
            // The scope object holds the five audit fields this segment sets, sends and clears.
            ____scope2_9 __scope2_9 = ((____scope2_9)(_stateMgrs[9]));
            // Scope 7 supplies __SyncMessage, which is passed to the audit service and tracked in
            // the send event.
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7 = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            // Scope 1 supplies the activation message and the __ctx context object.
            __ValidateAction_1 __ValidateAction_1 = ((__ValidateAction_1)(_stateMgrs[1]));
            // This is assigned only in case 16, where it carries the sync message into the
            // tracking event.
            Microsoft.XLANGs.RuntimeTypes.EventData messageEvent;
            switch (s.Progress) {
                // Scope prologue: the audit fields are set to null before PrologueCompleted is
                // marked.
                case 0:
                    __scope2_9.__AuditMessageText = null;
                    __scope2_9.__AuditMessageSource = null;
                    __scope2_9.__AuditMessageDetail = null;
                    __scope2_9.__state = null;
                    __scope2_9.__auditMsg = null;
                    // This flag is set only after every field has a known null value.
                    transactAllActionSpecificLogic.PrologueCompleted = true;
                    // If PostProgressInc returns false, the method returns Paused and the next
                    // call enters at case 1.
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 1)) goto case 1; else return StopConditions.Paused;
                case 1:
                    // Cases 1 to 5 replace each null with an empty string, one field per step, so
                    // every field has a non-null value before any real data is written.
                    __scope2_9.__AuditMessageText = "";
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 2)) goto case 2; else return StopConditions.Paused;
                case 2:
                    __scope2_9.__AuditMessageSource = "";
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 3)) goto case 3; else return StopConditions.Paused;
                case 3:
                    __scope2_9.__AuditMessageDetail = "";
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 4)) goto case 4; else return StopConditions.Paused;
                case 4:
                    __scope2_9.__state = "";
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 5)) goto case 5; else return StopConditions.Paused;
                case 5:
                    __scope2_9.__auditMsg = "";
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 6)) goto case 6; else return StopConditions.Paused;
                case 6:
                    // The progress counter moves forward before the tracking event fires instead
                    // of after it. Breakpoint stops come after the event.
                    if ( !(PreProgressInc(s, transactAllActionSpecificLogic, 7)) ) return StopConditions.Paused;
                    // Event location 88 is tracked with pre-built event data 12 on the scope's
                    // tracking stream. Cases 8 and 13 follow the same pattern with locations 89
                    // and 90.
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[88])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[12])), ((System.IO.Stream)(_stateMgrs[9].TrackDataStream)));
                    // While a debugger is attached, the method returns InBreakpoint after each
                    // tracked shape. Progress has already moved on, so resuming enters the next
                    // case.
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 7;
                case 7:
                    // The source label overwrites the empty string set in case 2.
                    __scope2_9.__AuditMessageSource = "VALIDATE ACTION";
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 8)) goto case 8; else return StopConditions.Paused;
                case 8:
                    if ( !(PreProgressInc(s, transactAllActionSpecificLogic, 9)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[89])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[13])), ((System.IO.Stream)(_stateMgrs[9].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // The text adds the context's ActivityFlowID to a fixed prefix. For an ID of
                    // "ABC123" it becomes "Validate processing started for service request#
                    // ABC123".
                    __scope2_9.__AuditMessageText = (("Validate processing started for service request# " + __ValidateAction_1.__ctx.ActivityFlowID));
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 10)) goto case 10; else return StopConditions.Paused;
                case 10:
                    // An empty detail and the "STARTED" state set in case 11 mark this audit entry
                    // as the start of processing.
                    __scope2_9.__AuditMessageDetail = ((string.Empty));
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 11)) goto case 11; else return StopConditions.Paused;
                case 11:
                    __scope2_9.__state = (("STARTED"));
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 12)) goto case 12; else return StopConditions.Paused;
                case 12:
                    // XPath string() returns the text of the first AuditMsg element under
                    // HwsMessage/ActionSection/Validate in the activation message, matched by
                    // local name and namespace. If no such element exists, the result is an empty
                    // string rather than null.
                    __scope2_9.__auditMsg = ((string)(__ValidateAction_1.__ActivationMessage.part.XPathLoad( "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/" +
                            "ZeroTouch/BuildingBlocks/Validate\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']" +
                            "/*[local-name()=\'Validate\' and namespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and names" +
                            "pace-uri()=\'\']" +
                            ")", typeof(string))));
                    // After this step, every argument for the audit call in case 15 is set.
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 13)) goto case 13; else return StopConditions.Paused;
                case 13:
                    if ( !(PreProgressInc(s, transactAllActionSpecificLogic, 14)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[90])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[14])), ((System.IO.Stream)(_stateMgrs[9].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 14;
                case 14:
                    // If the scope cannot be prepared for a pending commit, the method returns
                    // MajorRetry and does not advance, so case 14 runs again on the next attempt.
                    if ( !(__scope2_9.PrepareToPendingCommit(s)) ) return StopConditions.MajorRetry;
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 15)) goto case 15; else return StopConditions.Paused;
                case 15:
                    if ( !(PreProgressInc(s, transactAllActionSpecificLogic, 16)) ) return StopConditions.Paused;
                    // LogAuditMessage is started in the scope context with seven arguments in a
                    // fixed order: source, text, sync message, detail, state, audit message and
                    // context. Changing this order changes what the service receives.
                    this.ExecService(((Microsoft.XLANGs.Core.Context)(__scope2_9)), typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object [] {__scope2_9.__AuditMessageSource, __scope2_9.__AuditMessageText, __TransactAllActionSpecificLogic_7.__SyncMessage, __scope2_9.__AuditMessageDetail, __scope2_9.__state, __scope2_9.__auditMsg, __ValidateAction_1.__ctx});
                    // Once the service has been started with their values, the five audit fields
                    // are released in reverse order of declaration.
                    if (null != __scope2_9)
                        __scope2_9.__auditMsg = null;
                    if (null != __scope2_9)
                        __scope2_9.__state = null;
                    if (null != __scope2_9)
                        __scope2_9.__AuditMessageDetail = null;
                    if (null != __scope2_9)
                        __scope2_9.__AuditMessageSource = null;
                    if (null != __scope2_9)
                        __scope2_9.__AuditMessageText = null;
                    goto case 16;
                case 16:
                    if ( !(PreProgressInc(s, transactAllActionSpecificLogic, 17)) ) return StopConditions.Paused;
                    // This event is built per call instead of using pre-built data. It marks the
                    // end of a SendMessage operation and lists the sync message as its message.
                    messageEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    // Only the sync message from scope 7 is attached, so tracking links the
                    // end-of-send event to it.
                    messageEvent.Messages.Add(__TransactAllActionSpecificLogic_7.__SyncMessage);
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[91])), messageEvent, ((System.IO.Stream)(_stateMgrs[9].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 17;
                case 17:
                    // Cleanup and commit preparation can fail. On failure the method returns
                    // MajorRetry and stays at step 17.
                    if ( !(__scope2_9.CleanupAndPrepareToCommit(s)) ) return StopConditions.MajorRetry; 
                    if (PostProgressInc(s, transactAllActionSpecificLogic, 18)) goto case 18; else return StopConditions.Paused;
                case 18:
                    if ( !(PreProgressInc(s, transactAllActionSpecificLogic, 19)) ) return StopConditions.Paused;
                    // PreProgressInc has already moved progress to 19 before OnCommit runs, so a
                    // resume does not reach this line again.
                    __scope2_9.OnCommit();
                    goto case 19;
                case 19:
                    // The segment is marked finished, then segment 8 is told that one of its
                    // predecessors is done. Both segment10 and segment11 notify segment 8.
                    s.SegmentDone();
                    // Segment 8 is notified only after SegmentDone.
                    _segments[8].PredecessorDone(this);
                    break;
            }
            // Completed is returned only when the switch leaves through case 19. Every early exit
            // returns from inside the switch.
            return StopConditions.Completed;
        }
        
        /// <summary>
        /// The case range splits in two. Cases 11 to 37 run the rules with a
        /// DebugTrackingInterceptor, and cases 38 to 61 run them without one. Both paths meet at
        /// case 62.
        /// </summary>
        public StopConditions segment11(StopConditions stopOn)
        {
            // Segment 11 is the slot in _segments for this method, and its Progress value picks
            // the case to enter.
            Segment s = _segments[11];
            // State manager 10 is used both as a Context for progress and commit calls and as its
            // transaction type for the fields.
            Context transaction_1_10 = (Microsoft.XLANGs.Core.Context)_stateMgrs[10];
            __Transaction_1_10 __Transaction_1_10 = ((__Transaction_1_10)(_stateMgrs[10]));
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7 = ((__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            __ValidateAction_1 __ValidateAction_1 = ((__ValidateAction_1)(_stateMgrs[1]));
            switch (s.Progress) {
                case 0:
                    // Cases 0 to 5 take locks in a fixed order: read on 0 and 9, write on 11, read
                    // on 12, and write on 13 and 14. Any lock that fails returns MajorRetry at
                    // that same step, so locks already taken are not requested again.
                    if ( !(__Transaction_1_10.LockRead(0L, _segments[11])) ) return StopConditions.MajorRetry;
                    if (PostProgressInc(s, transaction_1_10, 1)) goto case 1; else return StopConditions.Paused;
                case 1:
                    if ( !(__Transaction_1_10.LockRead(9L, _segments[11])) ) return StopConditions.MajorRetry;
                    if (PostProgressInc(s, transaction_1_10, 2)) goto case 2; else return StopConditions.Paused;
                case 2:
                    // The write locks are on 11, 13 and 14, and the read locks on 0, 9 and 12.
                    if ( !(__Transaction_1_10.LockWrite(11L, _segments[11])) ) return StopConditions.MajorRetry;
                    if (PostProgressInc(s, transaction_1_10, 3)) goto case 3; else return StopConditions.Paused;
                case 3:
                    if ( !(__Transaction_1_10.LockRead(12L, _segments[11])) ) return StopConditions.MajorRetry;
                    if (PostProgressInc(s, transaction_1_10, 4)) goto case 4; else return StopConditions.Paused;
                case 4:
                    if ( !(__Transaction_1_10.LockWrite(13L, _segments[11])) ) return StopConditions.MajorRetry;
                    if (PostProgressInc(s, transaction_1_10, 5)) goto case 5; else return StopConditions.Paused;
                case 5:
                    if ( !(__Transaction_1_10.LockWrite(14L, _segments[11])) ) return StopConditions.MajorRetry;
                    if (PostProgressInc(s, transaction_1_10, 6)) goto case 6; else return StopConditions.Paused;
                case 6:
                    // Prologue: the working fields start out null. __Utils, __Doc and __pol are
                    // taken from scope 7 through SaveObject with slots 0, 1 and 2.
                    __Transaction_1_10.__trackingInterceptor = null;
                    __Transaction_1_10.__arrayList = null;
                    __Transaction_1_10.__arry = null;
                    __Transaction_1_10.__activationMsgDoc = null;
                    __Transaction_1_10.__syncMsgDoc = null;
                    __Transaction_1_10.__Utls = null;
                    // Rule output and all debug logging later go through this saved __Utils. The
                    // separate __Utls created in case 8 is used only to pull the result document
                    // out of the array.
                    __Transaction_1_10.__Utils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(transaction_1_10.SaveObject(((object)(__TransactAllActionSpecificLogic_7.__Utils)), 0)));
                    __Transaction_1_10.__Doc = ((Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy)(transaction_1_10.SaveObject(((object)(__TransactAllActionSpecificLogic_7.__Doc)), 1)));
                    __Transaction_1_10.__pol = ((Microsoft.RuleEngine.Policy)(transaction_1_10.SaveObject(((object)(__TransactAllActionSpecificLogic_7.__pol)), 2)));
                    // The prologue is marked complete only after the three saved objects are in
                    // place.
                    transaction_1_10.PrologueCompleted = true;
                    if (PostProgressInc(s, transaction_1_10, 7)) goto case 7; else return StopConditions.Paused;
                case 7:
                    // A new list is created each time the segment runs, so the four objects added
                    // later are the only entries when it is turned into the array.
                    __Transaction_1_10.__arrayList = (new System.Collections.ArrayList());
                    if (PostProgressInc(s, transaction_1_10, 8)) goto case 8; else return StopConditions.Paused;
                case 8:
                    // This __Utls is a new instance created here, not the __Utils saved from scope
                    // 7.
                    __Transaction_1_10.__Utls = (new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils());
                    if (PostProgressInc(s, transaction_1_10, 9)) goto case 9; else return StopConditions.Paused;
                case 9:
                    if ( !(PreProgressInc(s, transaction_1_10, 10)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[96])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[5])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 10;
                case 10:
                    // The comparison is case-sensitive and exact. Only "debug" takes the
                    // interceptor path at case 11. A value such as "Debug", an empty string or
                    // null jumps to case 38.
                    if (!((__Transaction_1_10.__Utils.GetAppSettingsValue("applicationLogLevel")) == ((string)("debug")))) {
                        // The non-debug path starts at 38, and its steps repeat 39 to 61 without
                        // the interceptor.
                        if (PostProgressInc(s, transaction_1_10, 38)) goto case 38; else return StopConditions.Paused;
                    }
                    // The setting equals "debug", so the steps continue on the interceptor path.
                    if (PostProgressInc(s, transaction_1_10, 11)) goto case 11; else return StopConditions.Paused;
                case 11:
                    if ( !(PreProgressInc(s, transaction_1_10, 12)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[97])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[12])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 12;
                case 12:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent(("Validate Building Block Entering Call Rules Engine"));
                    if (PostProgressInc(s, transaction_1_10, 13)) goto case 13; else return StopConditions.Paused;
                case 13:
                    if ( !(PreProgressInc(s, transaction_1_10, 14)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[98])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[13])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 14;
                case 14:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent("Validate Building Block Context before rule execution: " + ((string)(__Transaction_1_10.__Utils.SerializeObject(((object)(__ValidateAction_1.__ctx))))));
                    if (PostProgressInc(s, transaction_1_10, 15)) goto case 15; else return StopConditions.Paused;
                case 15:
                    // The interceptor writes rule trace output to the fixed file path given here.
                    // It is passed to Execute only on this path.
                    __Transaction_1_10.__trackingInterceptor = (new Microsoft.RuleEngine.DebugTrackingInterceptor("c:\\ValidateRuleDebug.log"));
                    if (PostProgressInc(s, transaction_1_10, 16)) goto case 16; else return StopConditions.Paused;
                case 16:
                    // __Doc serves as a holder. It is pointed at the sync message's XML before
                    // each wrap, and the wrapper is built right after, while __Doc still holds
                    // that XML.
                    __Transaction_1_10.__Doc.UnderlyingXmlDocument = __TransactAllActionSpecificLogic_7.__SyncMessage.part.TypedValue;
                    if (PostProgressInc(s, transaction_1_10, 17)) goto case 17; else return StopConditions.Paused;
                case 17:
                    // The sync XML is wrapped as a typed document named "Hws_Synchronize" so the
                    // policy can match facts by that name.
                    __Transaction_1_10.__syncMsgDoc = (new Microsoft.RuleEngine.TypedXmlDocument("Hws_Synchronize", __Transaction_1_10.__Doc.UnderlyingXmlDocument));
                    if (PostProgressInc(s, transaction_1_10, 18)) goto case 18; else return StopConditions.Paused;
                case 18:
                    // Array order is sync document, activation document, __Utils, context. Case 31
                    // reads element 0, so the sync document must stay first.
                    __Transaction_1_10.__arrayList.Add(((object)(__Transaction_1_10.__syncMsgDoc)));
                    if (PostProgressInc(s, transaction_1_10, 19)) goto case 19; else return StopConditions.Paused;
                case 19:
                    // __Doc is pointed at the activation message here, after the sync wrapper has
                    // been built, so each wrapper receives its own XML.
                    __Transaction_1_10.__Doc.UnderlyingXmlDocument = __ValidateAction_1.__ActivationMessage.part.TypedValue;
                    if (PostProgressInc(s, transaction_1_10, 20)) goto case 20; else return StopConditions.Paused;
                case 20:
                    // The activation XML is wrapped under the document type name "Hws_Activate".
                    __Transaction_1_10.__activationMsgDoc = (new Microsoft.RuleEngine.TypedXmlDocument("Hws_Activate", __Transaction_1_10.__Doc.UnderlyingXmlDocument));
                    if (PostProgressInc(s, transaction_1_10, 21)) goto case 21; else return StopConditions.Paused;
                case 21:
                    // The second element is the activation document.
                    __Transaction_1_10.__arrayList.Add(((object)(__Transaction_1_10.__activationMsgDoc)));
                    if (PostProgressInc(s, transaction_1_10, 22)) goto case 22; else return StopConditions.Paused;
                case 22:
                    __Transaction_1_10.__arrayList.Add(((object)(__Transaction_1_10.__Utils)));
                    if (PostProgressInc(s, transaction_1_10, 23)) goto case 23; else return StopConditions.Paused;
                case 23:
                    // The context is added last. It is the object logged before and after rule
                    // execution, so rule changes to it appear in the second log entry.
                    __Transaction_1_10.__arrayList.Add(((object)(__ValidateAction_1.__ctx)));
                    if (PostProgressInc(s, transaction_1_10, 24)) goto case 24; else return StopConditions.Paused;
                case 24:
                    // The list is copied to a plain object array with four elements, indexes 0 to
                    // 3, which is what Execute receives.
                    __Transaction_1_10.__arry = (__Transaction_1_10.__arrayList.ToArray());
                    if (PostProgressInc(s, transaction_1_10, 25)) goto case 25; else return StopConditions.Paused;
                case 25:
                    // The policy is looked up by the rule name held in scope 7, replacing the
                    // object saved in the prologue.
                    __Transaction_1_10.__pol = (new Microsoft.RuleEngine.Policy(__TransactAllActionSpecificLogic_7.__ruleName));
                    if (PostProgressInc(s, transaction_1_10, 26)) goto case 26; else return StopConditions.Paused;
                case 26:
                    // The array is passed as a single object. On this path the interceptor is
                    // added to trace the run.
                    __Transaction_1_10.__pol.Execute(((object)(__Transaction_1_10.__arry)), __Transaction_1_10.__trackingInterceptor);
                    if (PostProgressInc(s, transaction_1_10, 27)) goto case 27; else return StopConditions.Paused;
                case 27:
                    // The policy is disposed right after execution and is not used again in this
                    // segment.
                    __Transaction_1_10.__pol.Dispose();
                    if (PostProgressInc(s, transaction_1_10, 28)) goto case 28; else return StopConditions.Paused;
                case 28:
                    if ( !(PreProgressInc(s, transaction_1_10, 29)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[99])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[12])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 29;
                case 29:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent(("Validate Building Block Getting Array Back from Rules Engine"));
                    if (PostProgressInc(s, transaction_1_10, 30)) goto case 30; else return StopConditions.Paused;
                case 30:
                    if ( !(PreProgressInc(s, transaction_1_10, 31)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[100])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[13])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 31;
                case 31:
                    // Element 0 is the sync document wrapper. Its XML, as left by the rules,
                    // becomes __Doc's underlying document.
                    __Transaction_1_10.__Doc.UnderlyingXmlDocument = __Transaction_1_10.__Utls.GetDocumentFromRulesEngineObject(__Transaction_1_10.__arry.GetValue(0));
                    if (PostProgressInc(s, transaction_1_10, 32)) goto case 32; else return StopConditions.Paused;
                case 32:
                    // Cases 32 to 35 release the wrappers, the array and the interceptor one step
                    // at a time once the result document has been taken.
                    __Transaction_1_10.__activationMsgDoc = null;
                    if (PostProgressInc(s, transaction_1_10, 33)) goto case 33; else return StopConditions.Paused;
                case 33:
                    __Transaction_1_10.__syncMsgDoc = null;
                    if (PostProgressInc(s, transaction_1_10, 34)) goto case 34; else return StopConditions.Paused;
                case 34:
                    __Transaction_1_10.__arry = null;
                    if (PostProgressInc(s, transaction_1_10, 35)) goto case 35; else return StopConditions.Paused;
                case 35:
                    __Transaction_1_10.__trackingInterceptor = null;
                    // The interceptor field is cleared again inside this step's null check.
                    if (null != __Transaction_1_10)
                        __Transaction_1_10.__trackingInterceptor = null;
                    if (PostProgressInc(s, transaction_1_10, 36)) goto case 36; else return StopConditions.Paused;
                case 36:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent("Validate Building Block Context after rule execution: " + ((string)(__Transaction_1_10.__Utils.SerializeObject(((object)(__ValidateAction_1.__ctx))))));
                    if (PostProgressInc(s, transaction_1_10, 37)) goto case 37; else return StopConditions.Paused;
                case 37:
                    // The debug path skips the entire non-debug block and goes straight to the
                    // shared teardown at 62.
                    if (PostProgressInc(s, transaction_1_10, 62)) goto case 62; else return StopConditions.Paused;
                // The non-debug path starts here. It runs the same logging and array building as
                // cases 11 to 36, minus the interceptor.
                case 38:
                    if ( !(PreProgressInc(s, transaction_1_10, 39)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[101])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[12])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 39;
                case 39:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent(("Validate Building Block Entering Call Rules Engine"));
                    if (PostProgressInc(s, transaction_1_10, 40)) goto case 40; else return StopConditions.Paused;
                case 40:
                    if ( !(PreProgressInc(s, transaction_1_10, 41)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[102])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[13])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 41;
                case 41:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent("Validate Building Block Context before rule execution: " + ((string)(__Transaction_1_10.__Utils.SerializeObject(((object)(__ValidateAction_1.__ctx))))));
                    if (PostProgressInc(s, transaction_1_10, 42)) goto case 42; else return StopConditions.Paused;
                case 42:
                    // The same order applies as on the debug path: point __Doc at the sync XML,
                    // wrap it, then do the same for the activation XML.
                    __Transaction_1_10.__Doc.UnderlyingXmlDocument = __TransactAllActionSpecificLogic_7.__SyncMessage.part.TypedValue;
                    if (PostProgressInc(s, transaction_1_10, 43)) goto case 43; else return StopConditions.Paused;
                case 43:
                    __Transaction_1_10.__syncMsgDoc = (new Microsoft.RuleEngine.TypedXmlDocument("Hws_Synchronize", __Transaction_1_10.__Doc.UnderlyingXmlDocument));
                    if (PostProgressInc(s, transaction_1_10, 44)) goto case 44; else return StopConditions.Paused;
                case 44:
                    __Transaction_1_10.__arrayList.Add(((object)(__Transaction_1_10.__syncMsgDoc)));
                    if (PostProgressInc(s, transaction_1_10, 45)) goto case 45; else return StopConditions.Paused;
                case 45:
                    __Transaction_1_10.__Doc.UnderlyingXmlDocument = __ValidateAction_1.__ActivationMessage.part.TypedValue;
                    if (PostProgressInc(s, transaction_1_10, 46)) goto case 46; else return StopConditions.Paused;
                case 46:
                    __Transaction_1_10.__activationMsgDoc = (new Microsoft.RuleEngine.TypedXmlDocument("Hws_Activate", __Transaction_1_10.__Doc.UnderlyingXmlDocument));
                    if (PostProgressInc(s, transaction_1_10, 47)) goto case 47; else return StopConditions.Paused;
                case 47:
                    __Transaction_1_10.__arrayList.Add(((object)(__Transaction_1_10.__activationMsgDoc)));
                    if (PostProgressInc(s, transaction_1_10, 48)) goto case 48; else return StopConditions.Paused;
                case 48:
                    __Transaction_1_10.__arrayList.Add(((object)(__Transaction_1_10.__Utils)));
                    if (PostProgressInc(s, transaction_1_10, 49)) goto case 49; else return StopConditions.Paused;
                case 49:
                    __Transaction_1_10.__arrayList.Add(((object)(__ValidateAction_1.__ctx)));
                    if (PostProgressInc(s, transaction_1_10, 50)) goto case 50; else return StopConditions.Paused;
                case 50:
                    __Transaction_1_10.__arry = (__Transaction_1_10.__arrayList.ToArray());
                    if (PostProgressInc(s, transaction_1_10, 51)) goto case 51; else return StopConditions.Paused;
                case 51:
                    __Transaction_1_10.__pol = (new Microsoft.RuleEngine.Policy(__TransactAllActionSpecificLogic_7.__ruleName));
                    if (PostProgressInc(s, transaction_1_10, 52)) goto case 52; else return StopConditions.Paused;
                case 52:
                    // Execute takes only the array on this path, with no interceptor.
                    __Transaction_1_10.__pol.Execute(((object)(__Transaction_1_10.__arry)));
                    if (PostProgressInc(s, transaction_1_10, 53)) goto case 53; else return StopConditions.Paused;
                case 53:
                    __Transaction_1_10.__pol.Dispose();
                    if (PostProgressInc(s, transaction_1_10, 54)) goto case 54; else return StopConditions.Paused;
                case 54:
                    if ( !(PreProgressInc(s, transaction_1_10, 55)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[103])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[12])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 55;
                case 55:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent(("Validate Building Block Getting Array Back from Rules Engine"));
                    if (PostProgressInc(s, transaction_1_10, 56)) goto case 56; else return StopConditions.Paused;
                case 56:
                    if ( !(PreProgressInc(s, transaction_1_10, 57)) ) return StopConditions.Paused;
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[104])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[13])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 57;
                case 57:
                    // Element 0 is the sync document wrapper here as well, and its XML is copied
                    // back into __Doc.
                    __Transaction_1_10.__Doc.UnderlyingXmlDocument = __Transaction_1_10.__Utls.GetDocumentFromRulesEngineObject(__Transaction_1_10.__arry.GetValue(0));
                    if (PostProgressInc(s, transaction_1_10, 58)) goto case 58; else return StopConditions.Paused;
                case 58:
                    __Transaction_1_10.__activationMsgDoc = null;
                    if (PostProgressInc(s, transaction_1_10, 59)) goto case 59; else return StopConditions.Paused;
                case 59:
                    __Transaction_1_10.__syncMsgDoc = null;
                    if (PostProgressInc(s, transaction_1_10, 60)) goto case 60; else return StopConditions.Paused;
                case 60:
                    __Transaction_1_10.__arry = null;
                    if (PostProgressInc(s, transaction_1_10, 61)) goto case 61; else return StopConditions.Paused;
                case 61:
                    __Transaction_1_10.__Utils.LogBuildingBlockDebugEvent("Validate Building Block Context after rule execution: " + ((string)(__Transaction_1_10.__Utils.SerializeObject(((object)(__ValidateAction_1.__ctx))))));
                    if (PostProgressInc(s, transaction_1_10, 62)) goto case 62; else return StopConditions.Paused;
                case 62:
                    if ( !(PreProgressInc(s, transaction_1_10, 63)) ) return StopConditions.Paused;
                    // Both paths reach this teardown. __Utls, both wrappers, the array and the
                    // list are released, while __Utils, __Doc and __pol remain set.
                    if (null != __Transaction_1_10)
                        __Transaction_1_10.__Utls = null;
                    if (null != __Transaction_1_10)
                        __Transaction_1_10.__syncMsgDoc = null;
                    if (null != __Transaction_1_10)
                        __Transaction_1_10.__activationMsgDoc = null;
                    if (null != __Transaction_1_10)
                        __Transaction_1_10.__arry = null;
                    if (null != __Transaction_1_10)
                        __Transaction_1_10.__arrayList = null;
                    // Event location 105 with event data 7 is tracked after teardown, before the
                    // commit step.
                    this.Tracker.FireEvent(((Microsoft.XLANGs.RuntimeTypes.Location)(__eventLocations[105])), ((Microsoft.XLANGs.RuntimeTypes.EventData)(__eventData[7])), ((System.IO.Stream)(_stateMgrs[10].TrackDataStream)));
                    if (IsDebugged)  return StopConditions.InBreakpoint;
                    goto case 63;
                case 63:
                    // If cleanup or commit preparation fails, the method returns MajorRetry and
                    // remains at step 63.
                    if ( !(__Transaction_1_10.CleanupAndPrepareToCommit(s)) ) return StopConditions.MajorRetry; 
                    if (PostProgressInc(s, transaction_1_10, 64)) goto case 64; else return StopConditions.Paused;
                case 64:
                    if ( !(PreProgressInc(s, transaction_1_10, 65)) ) return StopConditions.Paused;
                    // Progress has already moved to 65, so the commit is not repeated on resume.
                    __Transaction_1_10.OnCommit();
                    goto case 65;
                case 65:
                    // As in segment10, the segment is marked done first and then segment 8 is
                    // notified.
                    s.SegmentDone();
                    _segments[8].PredecessorDone(this);
                    break;
            }
            // Completed is reached only through case 65, after the commit.
            return StopConditions.Completed;
        }
    }
}

#pragma warning restore 162
