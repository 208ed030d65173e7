/*
 * Runs three resumable steps of the Billing orchestration on the BizTalk XLANG engine. Two audit
 * scopes fill audit strings from constants, the activity flow ID and an XPath into the activation
 * message, then pass them with the current SyncMessage to the LogAuditMessage service. The third
 * scope waits a configured number of seconds, builds a fresh SyncMessage, sends it on
 * ActionDirectBoundOutPort and runs a nested scope. Each method switches on segment.Progress so a
 * call resumes where the last one stopped, and each ends by calling PredecessorDone on segment 8.
 * Segment14 replaces the slot 7 SyncMessage that the audit calls read.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.BaseTypes;
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /* port instantiations section */
        
        private System.Guid __timeout0__;
        
        
        
        
        /* segments */
        public Microsoft.XLANGs.Core.StopConditions segment12(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[12];
            // Slot 11 holds one object used twice: as the Context that progress bookkeeping and
            // tracking use, and, cast to ____scope3_11 below, as the holder of this scope's audit
            // fields.
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[11]));
            // Slot 1 supplies the activation message and __ctx, and slot 7 supplies SyncMessage;
            // this segment only reads them, at the XPath, audit-call and tracking steps.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 __Billing_1_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope3_11 self = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope3_11)(this._stateMgrs[11]));
            Microsoft.XLANGs.RuntimeTypes.EventData data;
            // Each case does one step, then advances Progress with PostProgressInc (after the
            // step) or PreProgressInc (before it), passing the next case number. If that call
            // returns false the method returns Paused, and a later call re-enters the switch at
            // the stored case; goto case chains the steps when nothing stops.
            switch (segment.Progress) {
            // Case 0 is the prologue: it sets all seven scope fields to null and marks
            // PrologueCompleted, so every field has a defined value before any later step can
            // pause.
            case 0: {
                self.__AuditMessageText = null;
                self.__AuditMessageSource = null;
                self.__AuditMessageDetail = null;
                self.__state = null;
                self.__user = null;
                self.__machine = null;
                self.__auditMsg = null;
                context.PrologueCompleted = true;
                if (!this.PostProgressInc(segment, context, 1)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 1;
            case 1: {
                // Cases 1 to 7 each give one field an empty string in its own step, so a pause
                // between them resumes at the next unset field and does not redo earlier
                // assignments.
                self.__AuditMessageText = "";
                if (!this.PostProgressInc(segment, context, 2)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 2;
            case 2: {
                self.__AuditMessageSource = "";
                if (!this.PostProgressInc(segment, context, 3)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 3;
            case 3: {
                self.__AuditMessageDetail = "";
                if (!this.PostProgressInc(segment, context, 4)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 4;
            case 4: {
                self.__state = "";
                if (!this.PostProgressInc(segment, context, 5)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 5;
            case 5: {
                self.__user = "";
                if ((self != null)) {
                    self.__user = null;
                }
                if (!this.PostProgressInc(segment, context, 6)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 6;
            case 6: {
                self.__machine = "";
                if ((self != null)) {
                    self.__machine = null;
                }
                if (!this.PostProgressInc(segment, context, 7)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 7;
            case 7: {
                self.__auditMsg = "";
                if (!this.PostProgressInc(segment, context, 8)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 8;
            case 8: {
                // PreProgressInc runs before the tracking event, so when the debugger stops here
                // with InBreakpoint the next call resumes at case 9 and does not fire the same
                // event again.
                if (!this.PreProgressInc(segment, context, 9)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[104], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[12], this._stateMgrs[11].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 9;
            case 9: {
                // The source label is the same constant in both audit segments; only the text
                // differs between them.
                self.__AuditMessageSource = "BILLING ACTION";
                if (!this.PostProgressInc(segment, context, 10)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 10;
            case 10: {
                if (!this.PreProgressInc(segment, context, 11)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[105], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[13], this._stateMgrs[11].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 11;
            case 11: {
                // Appends the activity flow ID from the slot 1 context to a fixed prefix; an ID of
                // SR42 gives text ending in "request# SR42", and a null ID leaves only the prefix,
                // since C# string concatenation treats null as empty.
                self.__AuditMessageText = ("Billing Action rule execution complete for service request# " + __Billing_1_FinalVars.__ctx.ActivityFlowID);
                if (!this.PostProgressInc(segment, context, 12)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 12;
            case 12: {
                self.__AuditMessageDetail = string.Empty;
                if (!this.PostProgressInc(segment, context, 13)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 13;
            case 13: {
                self.__state = "STARTED";
                if (!this.PostProgressInc(segment, context, 14)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 14;
            case 14: {
                // XPath string() returns the text of the first AuditMsg element under
                // HwsMessage/ActionSection/Approval/ApprovalRules, matching the root by local name
                // plus the Billing namespace and each child by local name with an empty namespace.
                // If the element is absent, string() yields an empty string rather than null.
                self.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(__Billing_1_FinalVars.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
                                "uch/BuildingBlocks/Billing\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-" +
                                "name()=\'Approval\' and namespace-uri()=\'\']/*[local-name()=\'ApprovalRules\' and namespace-uri()=" +
                                "\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\'])", typeof(string))));
                if (!this.PostProgressInc(segment, context, 15)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 15;
            case 15: {
                if (!this.PreProgressInc(segment, context, 16)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[106], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[14], this._stateMgrs[11].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 16;
            case 16: {
                // If PrepareToPendingCommit returns false the method returns MayYield before
                // Progress moves, so the next call repeats this check; the audit service call in
                // case 17 only runs once it succeeds.
                if (!self.PrepareToPendingCommit(segment)) {
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(segment, context, 17)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 17;
            case 17: {
                // PreProgressInc moves Progress to 18 before the service runs, so a resume after
                // this point continues with the tracking step rather than calling LogAuditMessage
                // a second time.
                if (!this.PreProgressInc(segment, context, 18)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope3_11 ctx = self;
                System.Type svcType = typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage);
                // Argument order for LogAuditMessage is source, text, the slot 7 SyncMessage,
                // detail, state, auditMsg and the slot 1 __ctx; __user and __machine are not among
                // them.
                object[] parms = new object[] {
                        ((object)(self.__AuditMessageSource)),
                        ((object)(self.__AuditMessageText)),
                        ((object)(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage)),
                        ((object)(self.__AuditMessageDetail)),
                        ((object)(self.__state)),
                        ((object)(self.__auditMsg)),
                        ((object)(__Billing_1_FinalVars.__ctx))};
                this.ExecService(ctx, svcType, parms);
                // Once the service has run, the five fields that were passed are set back to null
                // before the scope commits.
                if ((self != null)) {
                    self.__auditMsg = null;
                }
                if ((self != null)) {
                    self.__state = null;
                }
                if ((self != null)) {
                    self.__AuditMessageDetail = null;
                }
                if ((self != null)) {
                    self.__AuditMessageSource = null;
                }
                if ((self != null)) {
                    self.__AuditMessageText = null;
                }
            }
            goto case 18;
            case 18: {
                if (!this.PreProgressInc(segment, context, 19)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // Closes the expression tracking event, attaching the slot 7 SyncMessage to the
                // End and Expression operation flags.
                data = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Expression));
                data.Messages.Add(((object)(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage)));
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[107], data, this._stateMgrs[11].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 19;
            case 19: {
                // Commit runs in two steps: CleanupAndPrepareToCommit may yield and is retried at
                // this case, while OnCommit sits behind PreProgressInc in case 20, so it is not
                // re-entered once Progress reaches 21.
                if (!self.CleanupAndPrepareToCommit(segment)) {
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(segment, context, 20)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 20;
            case 20: {
                if (!this.PreProgressInc(segment, context, 21)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                self.OnCommit();
            }
            goto case 21;
            case 21: {
                // Marks the segment done and reports it to segment 8 through PredecessorDone; the
                // break then returns Completed, as the default branch does for any Progress beyond
                // 21.
                segment.SegmentDone();
                this._segments[8].PredecessorDone(this);
            }
            break;
            default: {
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Same audit pattern as segment12 on the slot 12 state (____scope4_12), but with five
        /// fields instead of seven, tracking locations from a different range, and the fixed text
        /// "BILLING ACTION SENT RECORD TO BILLING TABLE" with no activity flow ID.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment13(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[13];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[12]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 __Billing_1_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope4_12 self = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope4_12)(this._stateMgrs[12]));
            Microsoft.XLANGs.RuntimeTypes.EventData data;
            // Progress drives resumption exactly as in segment12: each case advances the counter
            // to the next case number, and a false return from the progress call pauses the method
            // at that point.
            switch (segment.Progress) {
            case 0: {
                // The prologue nulls the five fields; cases 1 to 5 then set each to an empty
                // string in its own resumable step.
                self.__state = null;
                self.__auditMsg = null;
                self.__AuditMessageText = null;
                self.__AuditMessageSource = null;
                self.__AuditMessageDetail = null;
                context.PrologueCompleted = true;
                if (!this.PostProgressInc(segment, context, 1)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 1;
            case 1: {
                self.__state = "";
                if (!this.PostProgressInc(segment, context, 2)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 2;
            case 2: {
                self.__auditMsg = "";
                if (!this.PostProgressInc(segment, context, 3)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 3;
            case 3: {
                self.__AuditMessageText = "";
                if (!this.PostProgressInc(segment, context, 4)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 4;
            case 4: {
                self.__AuditMessageSource = "";
                if (!this.PostProgressInc(segment, context, 5)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 5;
            case 5: {
                self.__AuditMessageDetail = "";
                if (!this.PostProgressInc(segment, context, 6)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 6;
            case 6: {
                // The tracking event follows PreProgressInc, so a debugger break here resumes at
                // case 7 without repeating the event.
                if (!this.PreProgressInc(segment, context, 7)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[116], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[12], this._stateMgrs[12].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 7;
            case 7: {
                self.__AuditMessageSource = "BILLING ACTION";
                if (!this.PostProgressInc(segment, context, 8)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 8;
            case 8: {
                if (!this.PreProgressInc(segment, context, 9)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[117], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[13], this._stateMgrs[12].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 9;
            case 9: {
                self.__AuditMessageText = "BILLING ACTION SENT RECORD TO BILLING TABLE";
                if (!this.PostProgressInc(segment, context, 10)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 10;
            case 10: {
                self.__AuditMessageDetail = string.Empty;
                if (!this.PostProgressInc(segment, context, 11)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 11;
            case 11: {
                self.__state = "STARTED";
                if (!this.PostProgressInc(segment, context, 12)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 12;
            case 12: {
                // Reads AuditMsg with the same XPath as segment12, so both audit calls carry the
                // same value, or an empty string when the element is missing.
                self.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(__Billing_1_FinalVars.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
                                "uch/BuildingBlocks/Billing\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-" +
                                "name()=\'Approval\' and namespace-uri()=\'\']/*[local-name()=\'ApprovalRules\' and namespace-uri()=" +
                                "\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\'])", typeof(string))));
                if (!this.PostProgressInc(segment, context, 13)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 13;
            case 13: {
                if (!this.PreProgressInc(segment, context, 14)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[118], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[14], this._stateMgrs[12].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 14;
            case 14: {
                // Must succeed before the audit call in case 15; on false the method yields and
                // this case runs again on the next call.
                if (!self.PrepareToPendingCommit(segment)) {
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(segment, context, 15)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 15;
            case 15: {
                if (!this.PreProgressInc(segment, context, 16)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope4_12 ctx0 = self;
                System.Type svcType = typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage);
                // Passes the same seven arguments in the same order as segment12; SyncMessage is
                // read from slot 7 at call time, so it is whichever message slot 7 holds then.
                object[] parms = new object[] {
                        ((object)(self.__AuditMessageSource)),
                        ((object)(self.__AuditMessageText)),
                        ((object)(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage)),
                        ((object)(self.__AuditMessageDetail)),
                        ((object)(self.__state)),
                        ((object)(self.__auditMsg)),
                        ((object)(__Billing_1_FinalVars.__ctx))};
                this.ExecService(ctx0, svcType, parms);
                // Clears the five passed fields after the service has run.
                if ((self != null)) {
                    self.__AuditMessageDetail = null;
                }
                if ((self != null)) {
                    self.__AuditMessageSource = null;
                }
                if ((self != null)) {
                    self.__AuditMessageText = null;
                }
                if ((self != null)) {
                    self.__auditMsg = null;
                }
                if ((self != null)) {
                    self.__state = null;
                }
            }
            goto case 16;
            case 16: {
                if (!this.PreProgressInc(segment, context, 17)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                data = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Expression));
                data.Messages.Add(((object)(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage)));
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[119], data, this._stateMgrs[12].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 17;
            case 17: {
                // CleanupAndPrepareToCommit may yield and is retried here; OnCommit in case 18 is
                // guarded by PreProgressInc so it is not repeated after Progress reaches 19.
                if (!self.CleanupAndPrepareToCommit(segment)) {
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(segment, context, 18)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 18;
            case 18: {
                if (!this.PreProgressInc(segment, context, 19)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                self.OnCommit();
            }
            goto case 19;
            case 19: {
                // Reports completion to segment 8, as the other two segments do.
                segment.SegmentDone();
                this._segments[8].PredecessorDone(this);
            }
            break;
            default: {
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Waits a configured number of seconds, rebuilds SyncMessage from the activation message
        /// and the serialized context, sends it, then runs the nested scope ____scope6_14 before
        /// committing scope5_13.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment14(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[14];
            Microsoft.XLANGs.Core.Context context = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0 __Billing_root_0_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0)(this._stateMgrs[0]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 __Billing_1_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(this._stateMgrs[1]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope5_13 __scope5_13_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope5_13)(this._stateMgrs[13]));
            // Slot 14 is read here, but case 15 replaces it with a new ____scope6_14 before the
            // nested scope starts.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope6_14 __scope6_14_FinalVars = ((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope6_14)(this._stateMgrs[14]));
            // __tmpVar0 is a local, so it holds the new message only within case 8, from its
            // construction until it is stored in slot 7.
            Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __tmpVar0 = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize);
            Microsoft.XLANGs.RuntimeTypes.EventData data;
            switch (segment.Progress) {
            case 0: {
                __scope5_13_FinalVars.__UtilObjects = null;
                context.PrologueCompleted = true;
                if (!this.PostProgressInc(segment, context, 1)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 1;
            case 1: {
                // The BuildingBlockUtils instance lives in the scope state rather than a local so
                // that case 3 and case 8, which can run in separate calls after a yield, both
                // reach it; case 8 clears it once the message is built.
                __scope5_13_FinalVars.__UtilObjects = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                if (!this.PostProgressInc(segment, context, 2)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 2;
            case 2: {
                if (!this.PreProgressInc(segment, context, 3)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[124], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[16], this._stateMgrs[13].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 3;
            case 3: {
                // Reads the SychronizationWait app setting as whole seconds through
                // Convert.ToInt32 and posts a timeout at the current UTC time plus that many
                // seconds; "30" read at 10:00:00 UTC gives 10:00:30 UTC. A non-numeric setting
                // makes Convert.ToInt32 throw, and a negative one gives a time already past. The
                // returned Guid is kept in __timeout0__ so later cases can find the subscription.
                this.__timeout0__ = __scope5_13_FinalVars.PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan(0, 0, 0, System.Convert.ToInt32(__scope5_13_FinalVars.__UtilObjects.GetAppSettingsValue("SychronizationWait")))));
                if (!this.PostProgressInc(segment, context, 4)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 4;
            case 4: {
                Microsoft.XLANGs.Core.Envelope tmpEnvel;
                // While no message has arrived for the timeout subscription,
                // GetMessageIdForSubscription returns false and the method yields with Progress
                // still 4, so each later call checks again until the timeout fires.
                if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(this.LookupSubscription(this.__timeout0__), segment, __scope5_13_FinalVars, out tmpEnvel, Microsoft.Services.ZeroTouch.BuildingBlocks.Billing._locations[6])) {
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(segment, context, 5)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 5;
            case 5: {
                // After the timeout has fired, its subscription is deleted via the same
                // __timeout0__ lookup before the message is built.
                this.DeleteTimeout(this.LookupSubscription(this.__timeout0__));
                if (!this.PostProgressInc(segment, context, 6)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 6;
            case 6: {
                if (!this.PreProgressInc(segment, context, 7)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[125], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[17], this._stateMgrs[13].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 7;
            case 7: {
                if (!this.PreProgressInc(segment, context, 8)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[126], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[4], this._stateMgrs[13].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 8;
            case 8: {
                // Creates SyncMessage owned by the slot 7 scope. The part is first loaded with
                // null, then with the object GetSyncMsgInstance builds from the activation
                // message's typed value and the __ctx serialized by slot 7's own __utilObjects, a
                // different helper from this scope's __UtilObjects.
                __tmpVar0 = new Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", __TransactAllActionSpecificLogic_7_FinalVars);
                ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__tmpVar0.part)).LoadFrom(((object)(null)));
                ((Microsoft.XLANGs.BaseTypes.XLANGPart)(__tmpVar0.part)).LoadFrom(((object)(__scope5_13_FinalVars.__UtilObjects.GetSyncMsgInstance(__Billing_1_FinalVars.__ActivationMessage.part.TypedValue, __TransactAllActionSpecificLogic_7_FinalVars.__utilObjects.SerializeObject(((object)(__Billing_1_FinalVars.__ctx)))))));
                if ((__scope5_13_FinalVars != null)) {
                    __scope5_13_FinalVars.__UtilObjects = null;
                }
                // The previous SyncMessage, if any, is unreferenced before the slot is overwritten
                // and the new one is referenced after, keeping Ref and Unref paired as slot 7
                // changes; ConstructionCompleteEvent then marks the new message as fully built.
                if ((__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage != null)) {
                    __TransactAllActionSpecificLogic_7_FinalVars.UnrefMessage(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage);
                }
                __TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage = __tmpVar0;
                __TransactAllActionSpecificLogic_7_FinalVars.RefMessage(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage);
                __TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage.ConstructionCompleteEvent();
                if (!this.PostProgressInc(segment, context, 9)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 9;
            case 9: {
                if (!this.PreProgressInc(segment, context, 10)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // Ends the construct tracking event with the new SyncMessage attached.
                data = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct));
                data.Messages.Add(((object)(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage)));
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[127], data, this._stateMgrs[13].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 10;
            case 10: {
                if (!this.PreProgressInc(segment, context, 11)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[128], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[6], this._stateMgrs[13].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 11;
            case 11: {
                // The scope must reach pending-commit before the send; on false the method yields
                // and retries this case.
                if (!__scope5_13_FinalVars.PrepareToPendingCommit(segment)) {
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(segment, context, 12)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 12;
            case 12: {
                if (!this.PreProgressInc(segment, context, 13)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // Sends SyncMessage on operation 1 of ActionDirectBoundOutPort with no correlation
                // sets initialized or followed. Progress was already set to 13, so if the caller's
                // stopOn includes OutblockBlocked and the method returns that value, the next call
                // resumes after the send without sending again.
                this.ActionDirectBoundOutPort.SendMessage(1, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage)), ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Correlation[])(null)), __scope5_13_FinalVars, segment, Microsoft.XLANGs.Core.ActivityFlags.None);
                if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutblockBlocked) 
                            == Microsoft.XLANGs.Core.StopConditions.OutblockBlocked)) {
                    return Microsoft.XLANGs.Core.StopConditions.OutblockBlocked;
                }
            }
            goto case 13;
            case 13: {
                if (!this.PreProgressInc(segment, context, 14)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                data = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send));
                data.Messages.Add(((object)(__TransactAllActionSpecificLogic_7_FinalVars.__SyncMessage)));
                // The port name is attached so the tracked send event identifies which port the
                // message left on.
                data.PortName = "ActionDirectBoundOutPort";
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[129], data, this._stateMgrs[13].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 14;
            case 14: {
                if (!this.PreProgressInc(segment, context, 15)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[130], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[1], this._stateMgrs[13].TrackDataStream);
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 15;
            case 15: {
                // A fresh ____scope6_14 is created with this service and stored in slot 14, giving
                // the nested scope its own state before it starts.
                __scope6_14_FinalVars = new Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope6_14(this);
                this._stateMgrs[14] = __scope6_14_FinalVars;
                if (!this.PostProgressInc(segment, context, 16)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 16;
            case 16: {
                // After StartContext the method returns MayYield instead of falling through;
                // Progress is already 17, so the next call resumes at case 17, where Finally is
                // called on the nested scope's state.
                __scope5_13_FinalVars.StartContext(segment, __scope6_14_FinalVars);
                if (!this.PostProgressInc(segment, context, 17)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                return Microsoft.XLANGs.Core.StopConditions.MayYield;
            }
            case 17: {
                if (!this.PreProgressInc(segment, context, 18)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventLocations[137], Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__eventData[3], this._stateMgrs[13].TrackDataStream);
                // Finally runs on the nested scope's state after its tracking event and before
                // scope5_13 begins its own commit.
                __scope6_14_FinalVars.Finally();
                if (this.IsDebugged) {
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            goto case 18;
            case 18: {
                // CleanupAndPrepareToCommit may yield and is retried here; OnCommit in case 19
                // follows PreProgressInc so it is not re-run after Progress reaches 20.
                if (!__scope5_13_FinalVars.CleanupAndPrepareToCommit(segment)) {
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(segment, context, 19)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            goto case 19;
            case 19: {
                if (!this.PreProgressInc(segment, context, 20)) {
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                __scope5_13_FinalVars.OnCommit();
            }
            goto case 20;
            case 20: {
                // Completes the segment and reports to segment 8; any Progress past 20 returns
                // Completed through default.
                segment.SegmentDone();
                this._segments[8].PredecessorDone(this);
            }
            break;
            default: {
                return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
