/*
 * Runs four resumable steps of the Billing service, each a switch on its segment's saved Progress
 * value that does one step per case and falls through with goto for as long as the runtime lets it
 * advance. When the runtime declines, a method returns Paused, MayYield, InBreakpoint or
 * OutblockRequested, and the next call re-enters at the saved case. segment15 fills the audit
 * strings of scope 14, reads values from the activation message, passes them to LogAuditMessage,
 * commits the scope and then signals segment 14. segment16 and segment17 only bracket tracking
 * events between begin and end calls, for a catch handler of scope 13 and a compensation of scope
 * 7. segment18 builds a finish message stamped with the activation message's ScheduleInstanceID,
 * sends it on ActionDirectBoundOutPort, commits scope 15 and signals segment 5. All of them share
 * state through the _stateMgrs slots, which they cast to scope types, and through _segments.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {


        /// <summary>
        /// Runs the body of scope 14. Slot 1 supplies the activation message and __ctx, slot 7
        /// supplies __utilObjects and __SyncMessage, and slot 14 is both this scope (__s) and the
        /// Context that progress is saved against.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment15(Microsoft.XLANGs.Core.StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment pathRoot = this._segments[15];
            Microsoft.XLANGs.Core.Context ctxt = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[14]);
            __Billing_1 __call_root = (__Billing_1)this._stateMgrs[1];
            __TransactAllActionSpecificLogic_7 __comp = (__TransactAllActionSpecificLogic_7)this._stateMgrs[7];
            ____scope5_13 __s_parent_0 = (____scope5_13)this._stateMgrs[13];
            ____scope6_14 __s = (____scope6_14)this._stateMgrs[14];
            global::Microsoft.XLANGs.RuntimeTypes.EventData ed;
            // Because the switch reads the saved Progress, a re-entered call skips the steps
            // already finished; case 0 runs only when the segment starts fresh.
            switch (pathRoot.Progress) {
                case 0:
                    // The prologue first sets every scope string to null and only then marks
                    // PrologueCompleted, so the scope begins from known values.
                    __s.__user = default(string);
                    __s.__state = default(string);
                    __s.__machine = default(string);
                    __s.__auditMsg = default(string);
                    __s.__AuditMessageText = default(string);
                    __s.__AuditMessageSource = default(string);
                    __s.__AuditMessageDetail = default(string);
                    ctxt.PrologueCompleted = true;
                    // PostProgressInc asks to move Progress to 1; on false the method returns
                    // Paused, and the next call resumes from whatever Progress was saved.
                    if (this.PostProgressInc(pathRoot, ctxt, 1)) goto case 1;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    // Cases 1 to 7 each set one string to "" in a separate step, so a pause
                    // between them keeps the strings already assigned.
                    __s.__user = "";
                    if (this.PostProgressInc(pathRoot, ctxt, 2)) goto case 2;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    __s.__state = "";
                    if (this.PostProgressInc(pathRoot, ctxt, 3)) goto case 3;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 3:
                    __s.__machine = "";
                    if (this.PostProgressInc(pathRoot, ctxt, 4)) goto case 4;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    __s.__auditMsg = "";
                    if (this.PostProgressInc(pathRoot, ctxt, 5)) goto case 5;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 5:
                    __s.__AuditMessageText = "";
                    if (this.PostProgressInc(pathRoot, ctxt, 6)) goto case 6;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 6:
                    __s.__AuditMessageSource = "";
                    if (this.PostProgressInc(pathRoot, ctxt, 7)) goto case 7;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    __s.__AuditMessageDetail = "";
                    if (this.PostProgressInc(pathRoot, ctxt, 8)) goto case 8;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    // Progress is advanced to 9 before the tracking event fires, so a call resumed
                    // after the InBreakpoint return starts at case 9 without firing the event
                    // again.
                    if (!this.PreProgressInc(pathRoot, ctxt, 9)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[133], __eventData[12], this._stateMgrs[14].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // The debug logger lives on the scope held in slot 7, not on this scope.
                    __comp.__utilObjects.LogBuildingBlockDebugEvent("Billing Action complete");
                    if (this.PostProgressInc(pathRoot, ctxt, 10)) goto case 10;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    if (!this.PreProgressInc(pathRoot, ctxt, 11)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[134], __eventData[13], this._stateMgrs[14].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 11;
                case 11:
                    // Cases 11 to 14 fill source, text, detail and state, which become the first,
                    // second, fourth and fifth arguments to LogAuditMessage in case 20.
                    __s.__AuditMessageSource = "BILLING ACTION";
                    if (this.PostProgressInc(pathRoot, ctxt, 12)) goto case 12;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12:
                    __s.__AuditMessageText = "BILLING ACTION EXECUTION COMPLETE";
                    if (this.PostProgressInc(pathRoot, ctxt, 13)) goto case 13;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                    __s.__AuditMessageDetail = string.Empty;
                    if (this.PostProgressInc(pathRoot, ctxt, 14)) goto case 14;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                    __s.__state = "COMPLETED";
                    if (this.PostProgressInc(pathRoot, ctxt, 15)) goto case 15;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 15:
                    // The XPath matches elements by local-name and namespace-uri, so namespace
                    // prefixes in the message do not matter. XPath string() of an empty node-set
                    // is "", so a missing TargetUser property yields an empty string rather than
                    // null.
                    __s.__user = (string)Microsoft.XLANGs.Core.Part.XPathLoad(__call_root.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing\']/*[local-name()=\'HwsSection\' and namespace-uri()=\'\']/*[local-name()=\'ActionProperties\' and namespace-uri()=\'\']/Property[@Name=\'TargetUser\'])", typeof(string));
                    if (__s != null) __s.__user = null;
                    if (this.PostProgressInc(pathRoot, ctxt, 16)) goto case 16;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    __s.__machine = (string)Microsoft.XLANGs.Core.Part.XPathLoad(__call_root.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing\']/*[local-name()=\'HwsSection\' and namespace-uri()=\'\']/*[local-name()=\'ActionProperties\' and namespace-uri()=\'\']/Property[@Name=\'TargetMachine\'])", typeof(string));
                    if (__s != null) __s.__machine = null;
                    if (this.PostProgressInc(pathRoot, ctxt, 17)) goto case 17;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                    // AuditMsg is read from ActionSection/Approval/ApprovalRules, not from
                    // ActionProperties, and it is kept for the sixth argument of LogAuditMessage.
                    __s.__auditMsg = (string)Microsoft.XLANGs.Core.Part.XPathLoad(__call_root.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Billing\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name()=\'Approval\' and namespace-uri()=\'\']/*[local-name()=\'ApprovalRules\' and namespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\'])", typeof(string));
                    if (this.PostProgressInc(pathRoot, ctxt, 18)) goto case 18;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 18:
                    if (!this.PreProgressInc(pathRoot, ctxt, 19)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[135], __eventData[14], this._stateMgrs[14].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 19;
                case 19:
                    // If the scope is not ready for pending commit, the method returns MayYield
                    // with Progress still at 19, so the check runs again on the next call.
                    if (!__s.PrepareToPendingCommit(pathRoot)) return global::Microsoft.XLANGs.Core.StopConditions.MayYield;
                    if (this.PostProgressInc(pathRoot, ctxt, 20)) goto case 20;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                    if (!this.PreProgressInc(pathRoot, ctxt, 21)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Runs LogAuditMessage inside scope __s with a positional argument array:
                    // source, text, sync message, detail, state, audit message and the call root's
                    // __ctx. Reordering the array changes which value each parameter receives.
                    this.ExecService(__s, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] {
                                __s.__AuditMessageSource,
                                __s.__AuditMessageText,
                                __comp.__SyncMessage,
                                __s.__AuditMessageDetail,
                                __s.__state,
                                __s.__auditMsg,
                                __call_root.__ctx});
                    // Once the call returns, the five strings passed to it are reset to null.
                    if (__s != null) __s.__AuditMessageDetail = default(string);
                    if (__s != null) __s.__AuditMessageSource = default(string);
                    if (__s != null) __s.__AuditMessageText = default(string);
                    if (__s != null) __s.__auditMsg = default(string);
                    if (__s != null) __s.__state = default(string);
                    goto case 21;
                case 21:
                    if (!this.PreProgressInc(pathRoot, ctxt, 22)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Unlike the earlier events, which reuse prebuilt __eventData entries, this
                    // end-of-expression event is built here so that it can carry __SyncMessage for
                    // tracking.
                    ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Expression);
                    ed.Messages.Add(__comp.__SyncMessage);
                    this.Tracker.FireEvent(__eventLocations[136], ed, this._stateMgrs[14].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 22;
                case 22:
                    // A false return leaves Progress at 22 and yields, so cleanup is retried on
                    // the next call before the commit steps run.
                    if (!__s.CleanupAndPrepareToCommit(pathRoot)) return global::Microsoft.XLANGs.Core.StopConditions.MayYield;
                    if (this.PostProgressInc(pathRoot, ctxt, 23)) goto case 23;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 23:
                    if (!this.PreProgressInc(pathRoot, ctxt, 24)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Progress is moved to 24 before OnCommit runs, so a later call enters case 24
                    // rather than reaching this line again.
                    __s.OnCommit();
                    goto case 24;
                case 24:
                    // The segment is marked done before segment 14 is told that a predecessor has
                    // finished, which lets segment 14 continue.
                    pathRoot.SegmentDone();
                    this._segments[14].PredecessorDone(this);
                    goto default;
                default:
                    return global::Microsoft.XLANGs.Core.StopConditions.Completed;
            }

        }
        
        /// <summary>
        /// Serves as the catch handler of scope 13. Its body is only two tracking events, placed
        /// between OnBeginCatchHandler and OnEndCatchHandler.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment16(Microsoft.XLANGs.Core.StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment pathRoot = this._segments[16];
            Microsoft.XLANGs.Core.Context ctxt = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[13]);
            ____scope5_13 __s = (____scope5_13)this._stateMgrs[13];
            switch (pathRoot.Progress) {
                case 0:
                    // Starting the handler is saved as its own step, so a resumed call never
                    // begins the handler twice.
                    this.OnBeginCatchHandler(13);
                    if (this.PostProgressInc(pathRoot, ctxt, 1)) goto case 1;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(pathRoot, ctxt, 2)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[138], __eventData[18], this._stateMgrs[13].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(pathRoot, ctxt, 3)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[139], __eventData[19], this._stateMgrs[13].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // The handler ends and the segment is marked done, but no other segment is
                    // signalled from here.
                    this.OnEndCatchHandler(13, pathRoot);
                    pathRoot.SegmentDone();
                    goto default;
                default:
                    return global::Microsoft.XLANGs.Core.StopConditions.Completed;
            }

        }
        
        /// <summary>
        /// Runs the compensation of scope 7, which consists of two tracking events between
        /// OnBeginCompensation and OnEndCompensation.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment17(Microsoft.XLANGs.Core.StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment pathRoot = this._segments[17];
            Microsoft.XLANGs.Core.Context ctxt = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[7]);
            __TransactAllActionSpecificLogic_7 __s = (__TransactAllActionSpecificLogic_7)this._stateMgrs[7];
            switch (pathRoot.Progress) {
                case 0:
                    this.OnBeginCompensation(7);
                    if (this.PostProgressInc(pathRoot, ctxt, 1)) goto case 1;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    if (!this.PreProgressInc(pathRoot, ctxt, 2)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[141], __eventData[20], this._stateMgrs[7].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(pathRoot, ctxt, 3)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[142], __eventData[21], this._stateMgrs[7].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // When OnEndCompensation returns true the method reports Initialized instead
                    // of Completed. This segment never calls SegmentDone itself.
                    if (this.OnEndCompensation(7, pathRoot)) return global::Microsoft.XLANGs.Core.StopConditions.Initialized;
                    goto default;
                default:
                    return global::Microsoft.XLANGs.Core.StopConditions.Completed;
            }

        }
        
        /// <summary>
        /// Runs the body of scope 15. It builds a finish message, sends it, commits the scope and
        /// then signals segment 5.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment18(Microsoft.XLANGs.Core.StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment pathRoot = this._segments[18];
            Microsoft.XLANGs.Core.Context ctxt = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[15]);
            __Billing_root_0 __root = (__Billing_root_0)this._stateMgrs[0];
            __Billing_1 __call_root = (__Billing_1)this._stateMgrs[1];
            __TransactForParallelStatement_4 __comp = (__TransactForParallelStatement_4)this._stateMgrs[4];
            ____scope7_15 __s = (____scope7_15)this._stateMgrs[15];
            switch (pathRoot.Progress) {
                case 0:
                    // The serialization proxy is created in the prologue and its XmlDocument in
                    // the next step, so each object exists before anything that depends on it
                    // runs.
                    __s.__finishMessageXml_2 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ctxt.PrologueCompleted = true;
                    if (this.PostProgressInc(pathRoot, ctxt, 1)) goto case 1;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    __s.__finishMessageXml_2.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(pathRoot, ctxt, 2)) goto case 2;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!this.PreProgressInc(pathRoot, ctxt, 3)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[147], __eventData[4], this._stateMgrs[15].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // The new message belongs to scope __s, which is later used to reference and
                    // release it.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __local_2 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_2", __s);
                    // Loads a fixed template document into the proxy's XmlDocument. The message
                    // part is then loaded from it, after which the scope drops the proxy.
                    __s.__finishMessageXml_2.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    __local_2.part.LoadFrom(__s.__finishMessageXml_2.UnderlyingXmlDocument);
                    if (__s != null) __s.__finishMessageXml_2 = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
                    // The ScheduleInstanceID promoted property is copied from the activation
                    // message, so the finish message carries the same schedule instance value.
                    __local_2.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (string)__call_root.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
                    // Any message already held in the field is unreferenced before the field is
                    // overwritten, which keeps the scope's reference count balanced.
                    if (__s != null && __s.__SelfFinishMessage_Out_2 != null) {
                        __s.UnrefMessage(__s.__SelfFinishMessage_Out_2);
                    }
                    __s.__SelfFinishMessage_Out_2 = __local_2;
                    __s.RefMessage(__s.__SelfFinishMessage_Out_2);
                    // Construction is reported complete only after the message is stored and
                    // referenced.
                    __s.__SelfFinishMessage_Out_2.ConstructionCompleteEvent();
                    if (this.PostProgressInc(pathRoot, ctxt, 4)) goto case 4;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!this.PreProgressInc(pathRoot, ctxt, 5)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    global::Microsoft.XLANGs.RuntimeTypes.EventData ed = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    ed.Messages.Add(__s.__SelfFinishMessage_Out_2);
                    this.Tracker.FireEvent(__eventLocations[148], ed, this._stateMgrs[15].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(pathRoot, ctxt, 6)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[149], __eventData[6], this._stateMgrs[15].TrackDataStream);
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    if (!__s.PrepareToPendingCommit(pathRoot)) return global::Microsoft.XLANGs.Core.StopConditions.MayYield;
                    if (this.PostProgressInc(pathRoot, ctxt, 7)) goto case 7;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    if (!this.PreProgressInc(pathRoot, ctxt, 8)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Sends on operation 0 of the port, with no correlation sets to initialize or
                    // follow, and passes NextActivityPersists.
                    this.ActionDirectBoundOutPort.SendMessage(0, __s.__SelfFinishMessage_Out_2, ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Correlation[])(null)), __s, pathRoot, global::Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // Progress is already 8, so when the caller's stopOn includes
                    // OutblockRequested the method returns it, and the next call continues at case
                    // 8 without sending again.
                    if ((stopOn & global::Microsoft.XLANGs.Core.StopConditions.OutblockRequested) == 0) goto case 8;
                    else return global::Microsoft.XLANGs.Core.StopConditions.OutblockRequested;
                
                case 8:
                    if (!this.PreProgressInc(pathRoot, ctxt, 9)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    global::Microsoft.XLANGs.RuntimeTypes.EventData ed0 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    ed0.Messages.Add(__s.__SelfFinishMessage_Out_2);
                    ed0.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[150], ed0, this._stateMgrs[15].TrackDataStream);
                    // After the end-of-send event the message is unreferenced and the field is
                    // cleared, so the scope no longer holds it.
                    if (__s != null && __s.__SelfFinishMessage_Out_2 != null) {
                        __s.UnrefMessage(__s.__SelfFinishMessage_Out_2);
                        __s.__SelfFinishMessage_Out_2 = null;
                    }
                    if (this.IsDebugged) return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // A false return yields with Progress left at 9, so cleanup is retried before
                    // the commit runs.
                    if (!__s.CleanupAndPrepareToCommit(pathRoot)) return global::Microsoft.XLANGs.Core.StopConditions.MayYield;
                    if (this.PostProgressInc(pathRoot, ctxt, 10)) goto case 10;
                    else return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    if (!this.PreProgressInc(pathRoot, ctxt, 11)) return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                    __s.OnCommit();
                    goto case 11;
                case 11:
                    pathRoot.SegmentDone();
                    // After committing and marking itself done, the segment signals segment 5 that
                    // a predecessor has finished.
                    this._segments[5].PredecessorDone(this);
                    goto default;
                default:
                    return global::Microsoft.XLANGs.Core.StopConditions.Completed;
            }

        }
    }
}
