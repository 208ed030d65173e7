/*
 * Runs five resumable segments of the SendCompletionAlert orchestration on the BizTalk XLANG
 * engine. They cover logging an audit record for an exception caught in scope 7 and compensating
 * that scope. They also cover waiting a configured delay, then sending a Synchronize message on
 * ActionDirectBoundOutPort, plus two catch handlers for that send. Each segment is a switch on its
 * Segment's Progress, so a call that returned Paused, Blocked, InBreakpoint or OutgoingRqst picks
 * up at the step last recorded. Data moves through the scope objects in _stateMgrs (0, 1, 4, 7,
 * 16, 17), which segments read across scope boundaries, such as the activation message of scope 1
 * and the SyncMessage of scope 4.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        /// <summary>
        /// Id of the timeout subscription posted in step 2 of segment22. Steps 3 and 4 may run on a
        /// later call after a Blocked return, and they look the subscription up with this id to
        /// wait on it and then delete it, so it is kept in a field rather than a local.
        /// </summary>
        private System.Guid __timeout0__;


        /// <summary>
        /// Tracking payloads fired by the segments below. Entries 12, 13, 20 and 21 are each fired
        /// from more than one segment, so changing one entry changes the events of every segment
        /// that uses it.
        /// </summary>
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;

        /// <summary>
        /// Static location table; entry 6 is passed along when segment22 waits on its timeout
        /// subscription.
        /// </summary>
        [NonSerialized]
        private static Microsoft.XLANGs.Core.CachedObject[] _locations;

        /// <summary>
        /// Exception path of scope 7: fills the audit variables of scope 16 from the caught
        /// exception and the activation message, calls LogAuditMessage with them, commits scope 16,
        /// then releases segment 18.
        /// </summary>
        public StopConditions segment20(StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = _segments[20];
            // _localctx and __spec10 are the same object, _stateMgrs[16], seen once as a Context
            // for progress calls and once as the scope type that holds the audit variables.
            Microsoft.XLANGs.Core.Context _localctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[16];
            SendCompletionAlert.____scope10_16 __spec10 = (SendCompletionAlert.____scope10_16)_stateMgrs[16];
            SendCompletionAlert.__TransactAllActionSpecificLogic_7 __spec7 = (SendCompletionAlert.__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            SendCompletionAlert.__TransactForParallelStatement_4 __spec4 = (SendCompletionAlert.__TransactForParallelStatement_4)_stateMgrs[4];
            SendCompletionAlert.__SendCompletionAlert_1 __spec1 = (SendCompletionAlert.__SendCompletionAlert_1)_stateMgrs[1];
            Microsoft.XLANGs.RuntimeTypes.EventData __eventdata__;
            // Progress is the index of the next step. Each case records the following index and
            // falls into it with goto, and a false from PostProgressInc or PreProgressInc ends the
            // call as Paused at that point.
            switch (s.Progress)
            {
                case 0:
                    {
                        // Prologue: the five audit variables start null before PrologueCompleted
                        // is set. Cases 1 to 5 then give each an empty string in its own step, so
                        // none is still null when the later steps read or overwrite it.
                        __spec10.__auditMsg = null;
                        __spec10.__state = null;
                        __spec10.__AuditMessageText = null;
                        __spec10.__AuditMessageSource = null;
                        __spec10.__AuditMessageDetail = null;
                        _localctx.PrologueCompleted = true;
                        if (!PostProgressInc(s, _localctx, 1))
                            return StopConditions.Paused;
                        goto case 1;
                    }

                case 1:
                    {
                        __spec10.__auditMsg = "";
                        if (!PostProgressInc(s, _localctx, 2))
                            return StopConditions.Paused;
                        goto case 2;
                    }

                case 2:
                    {
                        __spec10.__state = "";
                        if (!PostProgressInc(s, _localctx, 3))
                            return StopConditions.Paused;
                        goto case 3;
                    }

                case 3:
                    {
                        __spec10.__AuditMessageText = "";
                        if (!PostProgressInc(s, _localctx, 4))
                            return StopConditions.Paused;
                        goto case 4;
                    }

                case 4:
                    {
                        __spec10.__AuditMessageSource = "";
                        if (!PostProgressInc(s, _localctx, 5))
                            return StopConditions.Paused;
                        goto case 5;
                    }

                case 5:
                    {
                        __spec10.__AuditMessageDetail = "";
                        if (!PostProgressInc(s, _localctx, 6))
                            return StopConditions.Paused;
                        goto case 6;
                    }

                case 6:
                    {
                        // Progress is advanced before the tracking event fires, so an InBreakpoint
                        // return resumes at case 7 and the event is not fired a second time.
                        if (!PreProgressInc(s, _localctx, 7))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[167], __eventData[12], _stateMgrs[16].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 7;
                    }

                case 7:
                    {
                        // Fixed source tag passed as the first LogAuditMessage argument.
                        __spec10.__AuditMessageSource = "SENDCOMPLETIONALERT ACTION";
                        if (!PostProgressInc(s, _localctx, 8))
                            return StopConditions.Paused;
                        goto case 8;
                    }

                case 8:
                    {
                        if (!PreProgressInc(s, _localctx, 9))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[168], __eventData[13], _stateMgrs[16].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 9;
                    }

                case 9:
                    {
                        // The ActivityFlowID of scope 7's context is appended to a fixed prefix;
                        // an id of 42 gives "SendCompletionAlert Action Exception for Service
                        // Request# 42".
                        __spec10.__AuditMessageText = (("SendCompletionAlert Action Exception for Service Request# " + __spec7.__ctx.ActivityFlowID));
                        if (!PostProgressInc(s, _localctx, 10))
                            return StopConditions.Paused;
                        goto case 10;
                    }

                case 10:
                    {
                        // Message and StackTrace must be read before the next line clears __exp_0.
                        // An exception with message "Timeout" yields "EXCEPTION: Timeout
                        // StackTrace: " followed by the trace.
                        __spec10.__AuditMessageDetail = (("EXCEPTION: " + __spec7.__exp_0.Message + " StackTrace: " + __spec7.__exp_0.StackTrace));
                        __spec7.__exp_0 = null;
                        if (!PostProgressInc(s, _localctx, 11))
                            return StopConditions.Paused;
                        goto case 11;
                    }

                case 11:
                    {
                        // Fixed state value "EXCEPTION", which LogAuditMessage receives as its
                        // fifth argument.
                        __spec10.__state = "EXCEPTION";
                        if (!PostProgressInc(s, _localctx, 12))
                            return StopConditions.Paused;
                        goto case 12;
                    }

                case 12:
                    {
                        // Reads the text of
                        // HwsMessage/ActionSection/CompletionAlert/Alert/AuditMsg from the
                        // activation message. Only the root is namespace-qualified; the children
                        // are matched by local name with an empty namespace. XPath string()
                        // returns "" when no node matches, so a missing AuditMsg gives an empty
                        // audit message rather than null.
                        __spec10.__auditMsg = (string)Microsoft.XLANGs.Core.Part.XPathLoad((Microsoft.XLANGs.Core.Part)__spec1.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Serv" +
                                "ices/ZeroTouch/BuildingBlocks/SendCompletionAlert']/*[local-name()='ActionSectio" +
                                "n' and namespace-uri()='']/*[local-name()='CompletionAlert' and namespace-uri()=" +
                                "'']/*[local-name()='Alert' and namespace-uri()='']/*[local-name()='AuditMsg' and n" +
                                "amespace-uri()=''])", typeof(string));
                        if (!PostProgressInc(s, _localctx, 13))
                            return StopConditions.Paused;
                        goto case 13;
                    }

                case 13:
                    {
                        if (!PreProgressInc(s, _localctx, 14))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[169], __eventData[14], _stateMgrs[16].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 14;
                    }

                case 14:
                    {
                        // A false result ends the call as Blocked without advancing progress, so
                        // the next call retries the commit preparation at case 14.
                        if (!__spec10.PrepareToPendingCommit(s))
                            return StopConditions.Blocked;
                        if (!PostProgressInc(s, _localctx, 15))
                            return StopConditions.Paused;
                        goto case 15;
                    }

                case 15:
                    {
                        if (!PreProgressInc(s, _localctx, 16))
                            return StopConditions.Paused;

                        // Arguments are positional: source, text, scope 4's SyncMessage, detail,
                        // state, audit message, context. Reordering the array changes which
                        // parameter receives which value. No progress is posted after the call;
                        // case 16 starts by moving progress to 17.
                        base.ExecService(__spec10, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] {__spec10.__AuditMessageSource, __spec10.__AuditMessageText, __spec4.__SyncMessage, __spec10.__AuditMessageDetail, __spec10.__state, __spec10.__auditMsg, __spec7.__ctx});
                        // No later step of this segment reads the audit variables, so they are
                        // released right after the call.
                        __spec10.__AuditMessageDetail = null;
                        __spec10.__AuditMessageSource = null;
                        __spec10.__AuditMessageText = null;
                        __spec10.__state = null;
                        __spec10.__auditMsg = null;
                        goto case 16;
                    }

                case 16:
                    {
                        if (!PreProgressInc(s, _localctx, 17))
                            return StopConditions.Paused;

                        // The End|Exec event carries scope 4's SyncMessage, the same message that
                        // was passed to LogAuditMessage.
                        __eventdata__ = new Microsoft.XLANGs.RuntimeTypes.EventData(Operation.End | Operation.Exec);
                        __eventdata__.Messages.Add(__spec4.__SyncMessage);
                        this.Tracker.FireEvent(__eventLocations[170], __eventdata__, _stateMgrs[16].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 17;
                    }

                case 17:
                    {
                        // Cleanup must succeed before OnCommit runs in case 18; a false result
                        // blocks at case 17 and is retried.
                        if (!__spec10.CleanupAndPrepareToCommit(s))
                            return StopConditions.Blocked;
                        if (!PostProgressInc(s, _localctx, 18))
                            return StopConditions.Paused;
                        goto case 18;
                    }

                case 18:
                    {
                        if (!PreProgressInc(s, _localctx, 19))
                            return StopConditions.Paused;
                        __spec10.OnCommit();
                        goto case 19;
                    }

                case 19:
                    {
                        // Marks this segment finished and releases segment 18. The goto then jumps
                        // past the unused number 20 to the exit label.
                        s.SegmentDone();
                        _segments[18].PredecessorDone(this);
                        goto case 21;
                    }

                case 21:
                    {
                        break;
                    }
            }

            return StopConditions.Completed;
        }

        /// <summary>
        /// Compensation for scope 7: fires two tracking events between OnBeginCompensation and
        /// OnEndCompensation for that scope.
        /// </summary>
        public StopConditions segment21(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = _segments[21];
            Microsoft.XLANGs.Core.Context _localctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[7];
            SendCompletionAlert.__TransactAllActionSpecificLogic_7 __spec7 = (SendCompletionAlert.__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            switch (s.Progress)
            {
                case 0:
                    {
                        base.OnBeginCompensation(7);
                        if (!PostProgressInc(s, _localctx, 1))
                            return StopConditions.Paused;
                        goto case 1;
                    }

                case 1:
                    {
                        if (!PreProgressInc(s, _localctx, 2))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[175], __eventData[24], _stateMgrs[7].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 2;
                    }

                case 2:
                    {
                        if (!PreProgressInc(s, _localctx, 3))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[176], __eventData[25], _stateMgrs[7].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 3;
                    }

                case 3:
                    {
                        // When OnEndCompensation returns true the segment returns Initialized
                        // instead of Completed, with progress left at 3.
                        if (base.OnEndCompensation(7, s))
                            return StopConditions.Initialized;
                        goto case 4;
                    }

                case 4:
                    {
                        break;
                    }
            }

            return StopConditions.Completed;
        }

        /// <summary>
        /// Body of transaction scope 17 inside scope 4. It waits a configured number of seconds,
        /// builds a new Synchronize message from the activation message and scope 1's context,
        /// sends it on ActionDirectBoundOutPort, commits scope 17, then releases segment 5.
        /// </summary>
        public StopConditions segment22(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = _segments[22];
            Microsoft.XLANGs.Core.Context _localctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[17];
            SendCompletionAlert.__TransactForParallelStatement_4 __spec4 = (SendCompletionAlert.__TransactForParallelStatement_4)_stateMgrs[4];
            SendCompletionAlert.__SendCompletionAlert_1 __spec1 = (SendCompletionAlert.__SendCompletionAlert_1)_stateMgrs[1];
            SendCompletionAlert.__SendCompletionAlert_root_0 __spec0 = (SendCompletionAlert.__SendCompletionAlert_root_0)_stateMgrs[0];
            SendCompletionAlert.__Transaction_4_17 __spec17 = (SendCompletionAlert.__Transaction_4_17)_stateMgrs[17];
            Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __constructedSyncMessage;
            Microsoft.XLANGs.RuntimeTypes.EventData __eventdata__;
            Microsoft.XLANGs.RuntimeTypes.EventData __eventdata__0;
            switch (s.Progress)
            {
                case 0:
                    {
                        // Prologue copies scope 1's BuildingBlockUtils into scope 17 through
                        // SaveObject on the local context, and takes scope 4's SyncMessage
                        // reference. A reference is added in this context only when that message
                        // exists.
                        __spec17.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(_localctx.SaveObject(__spec1.__bbUtils, (int)0)));
                        __spec17.__SyncMessage = __spec4.__SyncMessage;
                        if (__spec17.__SyncMessage != null)
                            _localctx.RefMessage(__spec17.__SyncMessage);
                        _localctx.PrologueCompleted = true;
                        if (!PostProgressInc(s, _localctx, 1))
                            return StopConditions.Paused;
                        goto case 1;
                    }

                case 1:
                    {
                        if (!PreProgressInc(s, _localctx, 2))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[180], __eventData[26], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 2;
                    }

                case 2:
                    {
                        // The app setting is read as whole seconds and added to the current UTC
                        // time. A value of 30 gives TimeSpan(0,0,0,30), so the timeout falls 30
                        // seconds after UtcNow. The returned subscription id is kept in
                        // __timeout0__ for the next two steps.
                        __timeout0__ = _localctx.PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan(0, 0, 0, System.Convert.ToInt32(__spec17.__bbUtils.GetAppSettingsValue("SychronizationWait")))));
                        if (!PostProgressInc(s, _localctx, 3))
                            return StopConditions.Paused;
                        goto case 3;
                    }

                case 3:
                    {
                        Microsoft.XLANGs.Core.Envelope __timeoutEnvelope = null;
                        // Returns Blocked until a message arrives on the timeout subscription.
                        // Progress stays 3, so each later call waits again, and the send in case
                        // 11 cannot happen before the delay ends.
                        if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(base.LookupSubscription(__timeout0__), s, _localctx, out __timeoutEnvelope, _locations[6]))
                            return StopConditions.Blocked;
                        if (!PostProgressInc(s, _localctx, 4))
                            return StopConditions.Paused;
                        goto case 4;
                    }

                case 4:
                    {
                        // Once the timeout has been received, its subscription is removed using
                        // the same id.
                        base.DeleteTimeout(base.LookupSubscription(__timeout0__));
                        if (!PostProgressInc(s, _localctx, 5))
                            return StopConditions.Paused;
                        goto case 5;
                    }

                case 5:
                    {
                        if (!PreProgressInc(s, _localctx, 6))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[181], __eventData[27], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 6;
                    }

                case 6:
                    {
                        if (!PreProgressInc(s, _localctx, 7))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[182], __eventData[4], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 7;
                    }

                case 7:
                    {
                        // The whole construction happens in this one step with no pause point in
                        // between, so a local is enough to hold the new message.
                        __constructedSyncMessage = new Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", __spec17);
                        __spec17.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Sending Sync Message");
                        ((Microsoft.XLANGs.BaseTypes.XLANGPart)__constructedSyncMessage.part).LoadFrom(__spec17.__bbUtils.GetSyncMsgInstance(__spec1.__ActivationMessage.part.TypedValue, __spec17.__bbUtils.SerializeObject(__spec1.__ctx)));
                        // References are swapped in this order: the message copied from scope 4 is
                        // unreferenced, the new one replaces it and is referenced, and only then
                        // is construction marked complete.
                        if (__spec17.__SyncMessage != null)
                            _localctx.UnrefMessage(__spec17.__SyncMessage);
                        __spec17.__SyncMessage = __constructedSyncMessage;
                        _localctx.RefMessage(__spec17.__SyncMessage);
                        __spec17.__SyncMessage.ConstructionCompleteEvent();
                        if (!PostProgressInc(s, _localctx, 8))
                            return StopConditions.Paused;
                        goto case 8;
                    }

                case 8:
                    {
                        if (!PreProgressInc(s, _localctx, 9))
                            return StopConditions.Paused;

                        __eventdata__0 = new Microsoft.XLANGs.RuntimeTypes.EventData(Operation.End | Operation.Construct);
                        __eventdata__0.Messages.Add(__spec17.__SyncMessage);
                        this.Tracker.FireEvent(__eventLocations[183], __eventdata__0, _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 9;
                    }

                case 9:
                    {
                        if (!PreProgressInc(s, _localctx, 10))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[184], __eventData[6], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 10;
                    }

                case 10:
                    {
                        // A false result ends the call as Blocked at case 10; the check is
                        // repeated on the next call.
                        if (!__spec17.PrepareToPendingCommit(s))
                            return StopConditions.Blocked;
                        if (!PostProgressInc(s, _localctx, 11))
                            return StopConditions.Paused;
                        goto case 11;
                    }

                case 11:
                    {
                        // Progress moves to 12 before the send, so a call that resumes afterwards
                        // starts at the tracking step and does not send the message again. The
                        // message goes out as operation 1 with NextActivityPersists.
                        if (!PreProgressInc(s, _localctx, 12))
                            return StopConditions.Paused;

                        ((Microsoft.XLANGs.Core.PortBase)(this.ActionDirectBoundOutPort)).SendMessage(1, __spec17.__SyncMessage, null, null, __spec17, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                        // If the caller's stopOn includes OutgoingRqst, the segment stops right
                        // after the send; otherwise it goes on to the End|Send tracking.
                        if ((int)(stopOn & StopConditions.OutgoingRqst) != 0)
                            return StopConditions.OutgoingRqst;
                        goto case 12;
                    }

                case 12:
                    {
                        if (!PreProgressInc(s, _localctx, 13))
                            return StopConditions.Paused;

                        __eventdata__ = new Microsoft.XLANGs.RuntimeTypes.EventData(Operation.End | Operation.Send);
                        __eventdata__.Messages.Add(__spec17.__SyncMessage);
                        // The port name is set on the tracking data by hand; it must match the
                        // port used for the send above.
                        __eventdata__.PortName = "ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(__eventLocations[185], __eventdata__, _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 13;
                    }

                case 13:
                    {
                        // Cleanup must succeed before the commit in case 14; a false result blocks
                        // at case 13 and is retried.
                        if (!__spec17.CleanupAndPrepareToCommit(s))
                            return StopConditions.Blocked;
                        if (!PostProgressInc(s, _localctx, 14))
                            return StopConditions.Paused;
                        goto case 14;
                    }

                case 14:
                    {
                        if (!PreProgressInc(s, _localctx, 15))
                            return StopConditions.Paused;
                        __spec17.OnCommit();
                        goto case 15;
                    }

                case 15:
                    {
                        s.SegmentDone();
                        // Marks this segment finished and releases segment 5; the exit label is
                        // 17, so 16 is skipped.
                        _segments[5].PredecessorDone(this);
                        goto case 17;
                    }

                case 17:
                    {
                        break;
                    }
            }

            return StopConditions.Completed;
        }

        /// <summary>
        /// Catch handler of scope 17 for a persistence exception raised by the sync send. It logs a
        /// fixed debug line and closes the handler without sending again.
        /// </summary>
        public StopConditions segment23(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = _segments[23];
            Microsoft.XLANGs.Core.Context _localctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[17];
            SendCompletionAlert.__Transaction_4_17 __spec17 = (SendCompletionAlert.__Transaction_4_17)_stateMgrs[17];
            switch (s.Progress)
            {
                case 0:
                    {
                        base.OnBeginCatchHandler(17);
                        if (!PostProgressInc(s, _localctx, 1))
                            return StopConditions.Paused;
                        goto case 1;
                    }

                case 1:
                    {
                        if (!PreProgressInc(s, _localctx, 2))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[186], __eventData[20], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 2;
                    }

                case 2:
                    {
                        if (!PreProgressInc(s, _localctx, 3))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[187], __eventData[12], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 3;
                    }

                case 3:
                    {
                        // The logged text is fixed and carries no detail of the caught exception.
                        __spec17.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Caught Persistence Exception during Sync Message send");
                        if (!PostProgressInc(s, _localctx, 4))
                            return StopConditions.Paused;
                        goto case 4;
                    }

                case 4:
                    {
                        if (!PreProgressInc(s, _localctx, 5))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[188], __eventData[13], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 5;
                    }

                case 5:
                    {
                        if (!PreProgressInc(s, _localctx, 6))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[189], __eventData[21], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 6;
                    }

                case 6:
                    {
                        // Clears the caught exception value before OnEndCatchHandler closes the
                        // handler for scope 17. Unlike the normal path in segment22, this handler
                        // calls no PredecessorDone.
                        __spec17.__exv__ = null;
                        base.OnEndCatchHandler(17, s);
                        s.SegmentDone();
                        goto case 8;
                    }

                case 8:
                    {
                        break;
                    }
            }

            return StopConditions.Completed;
        }

        /// <summary>
        /// Catch handler of scope 17 for any other exception from the sync send. It logs the
        /// exception message, clears the exception variables and closes the handler.
        /// </summary>
        public StopConditions segment24(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = _segments[24];
            Microsoft.XLANGs.Core.Context _localctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[17];
            SendCompletionAlert.__Transaction_4_17 __spec17 = (SendCompletionAlert.__Transaction_4_17)_stateMgrs[17];
            switch (s.Progress)
            {
                case 0:
                    {
                        base.OnBeginCatchHandler(17);
                        if (!PostProgressInc(s, _localctx, 1))
                            return StopConditions.Paused;
                        goto case 1;
                    }

                case 1:
                    {
                        if (!PreProgressInc(s, _localctx, 2))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[190], __eventData[20], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 2;
                    }

                case 2:
                    {
                        if (!PreProgressInc(s, _localctx, 3))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[191], __eventData[12], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 3;
                    }

                case 3:
                    {
                        // The message must be read before the next line clears __e_1. An exception
                        // whose message is "Port stopped" logs "...during Sync Message send: Port
                        // stopped".
                        __spec17.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Caught General Exception during Sync Message send: " + __spec17.__e_1.Message);
                        __spec17.__e_1 = null;
                        if (!PostProgressInc(s, _localctx, 4))
                            return StopConditions.Paused;
                        goto case 4;
                    }

                case 4:
                    {
                        if (!PreProgressInc(s, _localctx, 5))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[192], __eventData[13], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 5;
                    }

                case 5:
                    {
                        if (!PreProgressInc(s, _localctx, 6))
                            return StopConditions.Paused;

                        this.Tracker.FireEvent(__eventLocations[193], __eventData[21], _stateMgrs[17].TrackDataStream);
                        if (IsDebugged) return StopConditions.InBreakpoint;
                        goto case 6;
                    }

                case 6:
                    {
                        // As in segment23, the handler ends without a resend and without calling
                        // PredecessorDone; OnEndCatchHandler receives the segment so it can close
                        // scope 17's handler.
                        __spec17.__exv__ = null;
                        base.OnEndCatchHandler(17, s);
                        s.SegmentDone();
                        goto case 8;
                    }

                case 8:
                    {
                        break;
                    }
            }

            return StopConditions.Completed;
        }
    }
}
