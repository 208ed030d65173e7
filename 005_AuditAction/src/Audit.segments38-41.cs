/*
 * Runs part of a BizTalk XLANG orchestration as resumable steps. Each segment method switches on
 * its Segment's Progress and runs numbered cases. It returns a StopConditions value whenever it
 * must pause, block, stop at a breakpoint or hand an outgoing send back to the caller, and a later
 * call resumes at the recorded case. Segment 38 handles a catch for the context in state slot 4,
 * then creates and starts a scope in slot 24. Segment 39 runs in that scope: it builds a finish
 * message and starts a nested scope in slot 25. Segment 40 sends the message and commits, and
 * segment 41 is the catch handler for slot 25.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System ;
    using System.Xml.Xsl;
    using System.Xml;
    using System.Web ;
    using System.Web.Services ;
    using System.Web.Services.Protocols ;
    using System.Resources;
    using Microsoft.BizTalk.TransactionMonitoring;
    using System.Xml.Serialization ;
    using System.Runtime.Serialization.Formatters.Binary;
    using Microsoft.XLANGs.BaseTypes ;
    using Microsoft.XLANGs.RuntimeTypes ;
    using Microsoft.XLANGs.Pipeline ;
    using Microsoft.XLANGs.Core ;
    using Microsoft.BizTalk.XLANGs.BTXEngine ;


    internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService 
    {
        /// <summary>
        /// Catch handler for the context in slot 4. It may compensate child 7, then starts a new
        /// scope in slot 24 and waits for it before ending the catch.
        /// </summary>
        public StopConditions segment38(StopConditions stopOn)
        {
            Segment seg__ = _segments[38];
            Context ctx__ = (Context)_stateMgrs[4];
            bool scopeSucceeded;
            // Slot 24 is read before case 9 has filled it. When the method resumes at case 10 or
            // later, this read gets back the scope that case 9 stored, which is why case 9 writes
            // it into the array rather than keeping it only in the local.
            ____scope15_24 scope15__ = (____scope15_24)_stateMgrs[24];
            __TransactAllActionSpecificLogic_7 tran7__ = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            // This reads the same slot 4 as ctx__, so ctx__ and tran4__ are one object cast two
            // ways.
            __TransactForParallelStatement_4 tran4__ = (__TransactForParallelStatement_4)_stateMgrs[4];
            switch (seg__.Progress)
            {
                case 0:
                    OnBeginCatchHandler(4);
                    // Every step follows one pattern. When PostProgressInc returns true, control
                    // jumps to the case whose number was passed; when it returns false, the method
                    // returns Paused, and the next call switches on seg__.Progress to pick up
                    // again.
                    if (PostProgressInc(seg__, ctx__, 1)) goto case 1;
                    return StopConditions.Paused;
                case 1:
                    // PreProgressInc runs before the tracking event of its step. If it fails,
                    // nothing is fired and the method returns Paused without reaching the event.
                    if (!PreProgressInc(seg__, ctx__, 2)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[283], __eventData[18], _stateMgrs[4].TrackDataStream);
                    // The breakpoint return comes after PreProgressInc was given 2, so a debugger
                    // stop here does not repeat the tracking event just fired.
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if (!PreProgressInc(seg__, ctx__, 3)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[284], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // The stored success flag of state 7 picks the path. For example, if it is
                    // true the method runs cases 4 to 6, firing tracking and running compensation
                    // for child 7. If it is false it jumps straight to case 7 and skips
                    // compensation.
                    scopeSucceeded = _stateSucceeded[7];
                    if (scopeSucceeded)
                    {
                        if (PostProgressInc(seg__, ctx__, 4)) goto case 4;
                        return StopConditions.Paused;
                    }

                    if (PostProgressInc(seg__, ctx__, 7)) goto case 7;
                    return StopConditions.Paused;
                case 4:
                    if (!PreProgressInc(seg__, ctx__, 5)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[285], __eventData[30], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    ((Context)_stateMgrs[4]).RunChildCompensation(seg__, 7, false, null);
                    // Blocked is returned even when the progress step succeeds, so the segment
                    // yields while the compensation started above runs. The next call enters at
                    // case 6.
                    if (!PostProgressInc(seg__, ctx__, 6)) return StopConditions.Paused;
                    return StopConditions.Blocked;
                case 6:
                    Tracker.FireEvent(__eventLocations[286], __eventData[31], _stateMgrs[4].TrackDataStream);
                    if (PostProgressInc(seg__, ctx__, 7)) goto case 7;
                    return StopConditions.Paused;
                case 7:
                    if (!PreProgressInc(seg__, ctx__, 8)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[287], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 8;
                case 8:
                    if (!PreProgressInc(seg__, ctx__, 9)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[288], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // The new scope is stored in slot 24 because segments 39 and 40 read it from
                    // there, and because this method rereads the slot on every call.
                    scope15__ = new ____scope15_24(this);
                    _stateMgrs[24] = scope15__;
                    if (PostProgressInc(seg__, ctx__, 10)) goto case 10;
                    return StopConditions.Paused;
                case 10:
                    // Starting the child scope blocks this segment after progress moves to 11.
                    // Segment 39 calls PredecessorDone on segment 38 when it finishes, and
                    // resumption then goes through case 11.
                    tran4__.StartContext(seg__, scope15__);
                    if (!PostProgressInc(seg__, ctx__, 11)) return StopConditions.Paused;
                    return StopConditions.Blocked;
                case 11:
                    if (!PreProgressInc(seg__, ctx__, 12)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[303], __eventData[3], _stateMgrs[4].TrackDataStream);
                    // Finally on the child scope runs after its tracking event and before the
                    // breakpoint check. A debugger stop therefore comes after the child scope's
                    // cleanup.
                    scope15__.Finally();
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 12;
                case 12:
                    if (!PreProgressInc(seg__, ctx__, 13)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[304], __eventData[28], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 13;
                case 13:
                    // The exception is marked raised on the slot 4 transaction once the nested
                    // scope is done, and before the catch handler finishes.
                    tran4__.ExceptionRaised();
                    if (PostProgressInc(seg__, ctx__, 14)) goto case 14;
                    return StopConditions.Paused;
                case 14:
                    if (!PreProgressInc(seg__, ctx__, 15)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[305], __eventData[19], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 15;
                case 15:
                    // The held exception value is cleared before OnEndCatchHandler, so the ended
                    // catch handler does not leave it on the transaction.
                    tran4__.__exv__ = null;
                    OnEndCatchHandler(4, seg__);
                    seg__.SegmentDone();
                    break;
            }
            // Completed is only reached through case 15's break. Every other exit returns earlier
            // with Paused, Blocked or InBreakpoint.
            return StopConditions.Completed;
        }
        /// <summary>
        /// Body of the scope in slot 24. It builds the finish message, runs the nested scope in
        /// slot 25, then cleans up and commits before waking segment 38.
        /// </summary>
        public StopConditions segment39(StopConditions stopOn)
        {
            Segment seg__ = _segments[39];
            // ctx__ and scope15__ both read slot 24, so the context that commits here is the scope
            // that owns the finish message.
            Context ctx__ = (Context)_stateMgrs[24];
            ____scope16_25 scope16__ = (____scope16_25)_stateMgrs[25];
            ____scope15_24 scope15__ = (____scope15_24)_stateMgrs[24];
            __TransactForParallelStatement_4 tran4__ = (__TransactForParallelStatement_4)_stateMgrs[4];
            // Slot 1 holds the long-running transaction whose activation message supplies the
            // ScheduleInstanceID in case 3.
            __Audit_1 Audit1__ = (__Audit_1)_stateMgrs[1];
            switch (seg__.Progress)
            {
                case 0:
                    // A serialization proxy for the XML work document is created before
                    // PrologueCompleted is set on the scope context.
                    scope15__.__finishMessageXml_4 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ctx__.PrologueCompleted = true;
                    if (PostProgressInc(seg__, ctx__, 1)) goto case 1;
                    return StopConditions.Paused;
                case 1:
                    // A fresh XmlDocument is put under the proxy in its own step, so the load in
                    // case 3 starts from an empty document.
                    scope15__.__finishMessageXml_4.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (PostProgressInc(seg__, ctx__, 2)) goto case 2;
                    return StopConditions.Paused;
                case 2:
                    if (!PreProgressInc(seg__, ctx__, 3)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[291], __eventData[4], _stateMgrs[24].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish SelfFinishMessage_Out_4 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_4",scope15__);
                    // The template is fixed XML with literal text ActionInstanceID_0 in the
                    // ActionInstanceID element. Nothing in this segment replaces that text, and
                    // the template is loaded into the message part as is.
                    scope15__.__finishMessageXml_4.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)SelfFinishMessage_Out_4.part).LoadFrom(scope15__.__finishMessageXml_4.UnderlyingXmlDocument);
                    // Once the part has been loaded, the scope drops its reference to the proxy,
                    // so the work document is not kept in scope state after this step.
                    if (scope15__ != null) { scope15__.__finishMessageXml_4 = null; }
                    // The ScheduleInstanceID promoted property is copied from the activation
                    // message, cast to string, and set on the new message before it is stored in
                    // the scope.
                    SelfFinishMessage_Out_4.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (System.String)Audit1__.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
                    // Any message already held in this field is unreferenced before the field is
                    // overwritten, and the new one is referenced right after. This keeps one
                    // reference per stored message if case 3 runs again.
                    if (scope15__.__SelfFinishMessage_Out_4 != null) { ctx__.UnrefMessage(scope15__.__SelfFinishMessage_Out_4); }
                    scope15__.__SelfFinishMessage_Out_4 = SelfFinishMessage_Out_4;
                    ctx__.RefMessage(scope15__.__SelfFinishMessage_Out_4);
                    // The construction-complete event is raised only after the message is stored
                    // and referenced by the scope context.
                    scope15__.__SelfFinishMessage_Out_4.ConstructionCompleteEvent();
                    if (PostProgressInc(seg__, ctx__, 4)) goto case 4;
                    return StopConditions.Paused;
                case 4:
                    if (!PreProgressInc(seg__, ctx__, 5)) return StopConditions.Paused;
                    // The tracking event is built per call and carries the constructed message,
                    // with an End and Construct operation.
                    EventData DynamicEventData4 = new EventData(Operation.End | Operation.Construct);
                    DynamicEventData4.Messages.Add(scope15__.__SelfFinishMessage_Out_4);
                    Tracker.FireEvent(__eventLocations[292], DynamicEventData4, _stateMgrs[24].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    if (!PreProgressInc(seg__, ctx__, 6)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[293], __eventData[1], _stateMgrs[24].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    // The nested scope goes into slot 25, where segments 40 and 41 read both their
                    // context and their scope state.
                    scope16__ = new ____scope16_25(this);
                    _stateMgrs[25] = scope16__;
                    if (PostProgressInc(seg__, ctx__, 7)) goto case 7;
                    return StopConditions.Paused;
                case 7:
                    // The segment blocks after starting the nested scope. Segment 40 calls
                    // PredecessorDone on this segment when it ends, and the call resumes at case
                    // 8.
                    scope15__.StartContext(seg__, scope16__);
                    if (!PostProgressInc(seg__, ctx__, 8)) return StopConditions.Paused;
                    return StopConditions.Blocked;
                case 8:
                    if (!PreProgressInc(seg__, ctx__, 9)) return StopConditions.Paused;
                    if (scope15__ != null)
                {
                    // The finish message is unreferenced and cleared only after the nested scope
                    // has ended, because segment 40 sends it from this scope's field.
                    if (scope15__.__SelfFinishMessage_Out_4 != null) { ctx__.UnrefMessage(scope15__.__SelfFinishMessage_Out_4); scope15__.__SelfFinishMessage_Out_4 = null; }
                }
                    Tracker.FireEvent(__eventLocations[302], __eventData[3], _stateMgrs[24].TrackDataStream);
                    scope16__.Finally();
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // If cleanup is not ready, Blocked is returned without moving progress, so the
                    // next call retries case 9.
                    if (!ctx__.CleanupAndPrepareToCommit(seg__)) return StopConditions.Blocked;
                    if (!PostProgressInc(seg__, ctx__, 10)) return StopConditions.Paused;
                    goto case 10;
                case 10:
                    if (!PreProgressInc(seg__, ctx__, 11)) return StopConditions.Paused;
                    // The commit happens in case 10. Then case 11 marks this segment done and
                    // tells segment 38, its waiting predecessor, to continue.
                    ctx__.OnCommit();
                    goto case 11;
                case 11:
                    seg__.SegmentDone();
                    _segments[38].PredecessorDone(this);
                    break;
            }
            return StopConditions.Completed;
        }
        /// <summary>
        /// Body of the nested scope in slot 25. It sends the finish message built by segment 39,
        /// then commits and wakes segment 39.
        /// </summary>
        public StopConditions segment40(StopConditions stopOn)
        {
            Segment seg__ = _segments[40];
            // Context and scope state come from the same slot 25 object that segment 39 created
            // and started.
            Context ctx__ = (Context)_stateMgrs[25];
            ____scope16_25 scope16__ = (____scope16_25)_stateMgrs[25];
            ____scope15_24 scope15__ = (____scope15_24)_stateMgrs[24];
            __Audit_root_0 Audit_root_0__ = (__Audit_root_0)_stateMgrs[0];
            switch (seg__.Progress)
            {
                case 0:
                    ctx__.PrologueCompleted = true;
                    if (PostProgressInc(seg__, ctx__, 1)) goto case 1;
                    return StopConditions.Paused;
                case 1:
                    if (!PreProgressInc(seg__, ctx__, 2)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[295], __eventData[6], _stateMgrs[25].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    // The pending-commit preparation must succeed before the send. If it fails,
                    // Blocked is returned and case 2 is retried.
                    if (!ctx__.PrepareToPendingCommit(seg__)) return StopConditions.Blocked;
                    if (PostProgressInc(seg__, ctx__, 3)) goto case 3;
                    return StopConditions.Paused;
                case 3:
                    if (!PreProgressInc(seg__, ctx__, 4)) return StopConditions.Paused;
                    // The message sent is the one segment 39 stored in scope15__, with scope16__
                    // as the sending context and a flag marking the next activity as persisting.
                    ActionDirectBoundOutPort.SendMessage(0, scope15__.__SelfFinishMessage_Out_4, null, null, scope16__, seg__, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // The caller decides whether sends stop the run. For example, if stopOn
                    // includes OutgoingRqst, the AND is non-zero and the method returns
                    // OutgoingRqst; since progress already names case 5, the next call resumes at
                    // case 5 and does not re-enter the send step.
                    if ((stopOn & StopConditions.OutgoingRqst) == 0) goto case 4;
                    return StopConditions.OutgoingRqst;
                case 4:
                    if (!PreProgressInc(seg__, ctx__, 5)) return StopConditions.Paused;
                    // The send tracking event names the message and the port it went through.
                    EventData DynamicEventData6 = new EventData(Operation.End | Operation.SendMessage);
                    DynamicEventData6.Messages.Add(scope15__.__SelfFinishMessage_Out_4);
                    DynamicEventData6.PortName = "ActionDirectBoundOutPort";
                    Tracker.FireEvent(__eventLocations[296], DynamicEventData6, _stateMgrs[25].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    // As in segment 39, a failed cleanup returns Blocked without advancing, so the
                    // step repeats on the next call.
                    if (!ctx__.CleanupAndPrepareToCommit(seg__)) return StopConditions.Blocked;
                    if (PostProgressInc(seg__, ctx__, 6)) goto case 6;
                    return StopConditions.Paused;
                case 6:
                    if (!PreProgressInc(seg__, ctx__, 7)) return StopConditions.Paused;
                    ctx__.OnCommit();
                    goto case 7;
                case 7:
                    seg__.SegmentDone();
                    // After commit, segment 39 is told its successor is done so it can continue
                    // from case 8.
                    _segments[39].PredecessorDone(this);
                    break;
            }
            return StopConditions.Completed;
        }
        /// <summary>
        /// Catch handler for the nested scope in slot 25. It decides from the stored persistence
        /// exception whether to swallow it or throw it again.
        /// </summary>
        public StopConditions segment41(StopConditions stopOn)
        {
            Segment seg__ = _segments[41];
            Context ctx__ = (Context)_stateMgrs[25];
            bool isPublishFailure;
            ____scope16_25 scope16__ = (____scope16_25)_stateMgrs[25];
            switch (seg__.Progress)
            {
                case 0:
                    OnBeginCatchHandler(25);
                    if (PostProgressInc(seg__, ctx__, 1)) goto case 1;
                    return StopConditions.Paused;
                case 1:
                    if (!PreProgressInc(seg__, ctx__, 2)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[297], __eventData[18], _stateMgrs[25].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if (!PreProgressInc(seg__, ctx__, 3)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[298], __eventData[5], _stateMgrs[25].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // The check compares exact runtime types, so only an inner exception whose
                    // type is exactly PublishMessageException counts as a publish failure. A
                    // subclass of it takes the rethrow path.
                    isPublishFailure = scope16__.__persistenceException_0.InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);
                    // For example, a publish failure goes from case 4 to case 7, which clears the
                    // exception and ends the catch normally. Any other inner type fires tracking
                    // in case 5 and rethrows in case 6.
                    if (isPublishFailure)
                    {
                        if (PostProgressInc(seg__, ctx__, 4)) goto case 4;
                        return StopConditions.Paused;
                    }

                    if (PostProgressInc(seg__, ctx__, 5)) goto case 5;
                    return StopConditions.Paused;
                case 4:
                    if (PostProgressInc(seg__, ctx__, 7)) goto case 7;
                    return StopConditions.Paused;
                case 5:
                    if (!PreProgressInc(seg__, ctx__, 6)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[299], __eventData[28], _stateMgrs[25].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    // The stored exception is thrown out of the segment, so cases 7 to 9 and
                    // OnEndCatchHandler are not reached on this path.
                    throw scope16__.__persistenceException_0;
                case 7:
                    if (!PreProgressInc(seg__, ctx__, 8)) return StopConditions.Paused;
                    if (scope16__ != null)
                {
                    // On the handled path, the stored exception is cleared so the scope no longer
                    // holds it after the catch ends.
                    scope16__.__persistenceException_0 = null;
                }
                    Tracker.FireEvent(__eventLocations[300], __eventData[7], _stateMgrs[25].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 8;
                case 8:
                    if (!PreProgressInc(seg__, ctx__, 9)) return StopConditions.Paused;
                    Tracker.FireEvent(__eventLocations[301], __eventData[19], _stateMgrs[25].TrackDataStream);
                    if (IsDebugged) return StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    scope16__.__exv__ = null;
                    // The held exception value is cleared before the catch handler for slot 25
                    // ends, in the same order as in segment 38 for slot 4.
                    OnEndCatchHandler(25, seg__);
                    seg__.SegmentDone();
                    break;
            }
            return StopConditions.Completed;
        }
        /// <summary>
        /// Root service context at index 0. It reports segment 0 as both its initial and final
        /// segment and -1 as its compensation segment.
        /// </summary>
        [System.SerializableAttribute()]
        public class __Audit_root_0 : Microsoft.XLANGs.Core.ServiceContext
        {
            internal SubscriptionWrapper __subWrapper0;
            public __Audit_root_0(Microsoft.XLANGs.Core.Service svc) : base (svc, "Audit")
            {
            }
            public override int Index
            {
                get { return 0; }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[0]; }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[0]; }
            }
            public override int CompensationSegment
            {
                get { return -1; }
            }
            /// <summary>
            /// Errors at the root run Finally and then return false.
            /// </summary>
            public override bool OnError()
            {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Long-running transaction at slot 1 holding the orchestration's messages, correlations
        /// and helper objects. Each field is named for the runtime through its UserVariable
        /// attribute, and segment 39 reads its activation message.
        /// </summary>
        [System.SerializableAttribute()]
        public class __Audit_1 : Microsoft.XLANGs.Core.LongRunningTransaction
        {
            [UserVariable("ResponseMessage_4")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_4;
            [UserVariable("ResponseMessage_3")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_3;
            /// <summary>
            /// Segment 39 reads the ScheduleInstanceID promoted property from this message when it
            /// builds the finish message.
            /// </summary>
            [UserVariable("ActivationMessage")]
            public __messagetype_AuditAction_Hws_Activate __ActivationMessage;
            [UserVariable("ResponseMessage_1")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_1;
            [UserVariable("InterruptMessage")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
            [UserVariable("SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [UserVariable("FinishMessageFromParent")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
            [UserVariable("FinishMessageFromSelf")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
            [UserVariable("ResponseMessage_2")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_2;
            [UserVariable("corSyncCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corSyncCorrelation;
            [UserVariable("corActionInstanceInterruptCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corActionInstanceInterruptCorrelation;
            [UserVariable("corParentFinishCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corParentFinishCorrelation;
            [UserVariable("corSelfFinishCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corSelfFinishCorrelation;
            [UserVariable("corActivityFlowInterruptCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corActivityFlowInterruptCorrelation;
            [UserVariable("corActivityModelInstanceInterruptCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corActivityModelInstanceInterruptCorrelation;
            [UserVariable("auditMessages")]
            internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessages __auditMessages;
            [UserVariable("currentAuditMessage")]
            internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessage __currentAuditMessage;
            [UserVariable("abortException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
            [UserVariable("rollbackException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
            [UserVariable("resourceManager")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            [UserVariable("bbUtils")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
            [UserVariable("ctx")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            [UserVariable("exceptionObject")]
            internal System.Exception __exceptionObject;
            internal SubscriptionWrapper __subWrapper1;
            internal SubscriptionWrapper __subWrapper2;
            internal SubscriptionWrapper __subWrapper3;
            internal SubscriptionWrapper __subWrapper4;
            internal SubscriptionWrapper __subWrapper5;
            internal SubscriptionWrapper __subWrapper6;
            internal SubscriptionWrapper __subWrapper7;
            internal SubscriptionWrapper __subWrapper8;
            internal SubscriptionWrapper __subWrapper9;
            internal SubscriptionWrapper __subWrapper10;
            internal SubscriptionWrapper __subWrapper11;
            public __Audit_1(Microsoft.XLANGs.Core.Service svc) : base (svc, "Audit")
            {
            }
            public override int Index
            {
                get { return 1; }
            }
            /// <summary>
            /// Returns true for every instance, so this transaction reports that its commit is
            /// combined with its parent's.
            /// </summary>
            public override bool CombineParentCommit
            {
                get { return true; }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get { return _service._segments[1]; }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get { return _service._segments[1]; }
            }
            public override int CompensationSegment
            {
                get { return -1; }
            }
            public override bool OnError()
            {
                Finally();
                return false;
            }
        }
        [System.SerializableAttribute()]
        public partial class __TransactionForCreatingActionInstanceIdCorrelation_2 : Microsoft.XLANGs.Core.AtomicTransaction
        {
            /// <summary>
            /// This atomic transaction declares fields under several of the same UserVariable names
            /// as __Audit_1, such as ActivationMessage and ctx, as separate fields of its own.
            /// </summary>
            [UserVariable("ActivationMessage")]
            public __messagetype_AuditAction_Hws_Activate __ActivationMessage;
            [UserVariable("auditMessages")]
            internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessages __auditMessages;
            [UserVariable("currentAuditMessage")]
            internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessage __currentAuditMessage;
            [UserVariable("abortException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
            [UserVariable("rollbackException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
            [UserVariable("resourceManager")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            [UserVariable("bbUtils")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
            [UserVariable("ctx")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            [UserVariable("exceptionObject")]
            internal System.Exception __exceptionObject;
        }
        /// <summary>
        /// The event data array is static, so all instances share it, and every segment picks an
        /// entry by a fixed index, for example index 18 on entering both catch handlers.
        /// </summary>
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
    }
}
