/*
 * Runs one resumable step sequence of an orchestration service, driven by the stored progress
 * value of segment 2 inside the transaction context held in _stateMgrs[2]. It first copies the
 * exception message, send port and utility object from the enclosing scope state in _stateMgrs[1]
 * into that context. It then starts a nested context kept in _stateMgrs[3] and, on a later call,
 * finalizes it. If the exception rule's ContinueOnException is exactly "false", it builds and
 * mails a standard exception message to the requesting user, logs, and interrupts the activity
 * flow. Both paths then log, commit the context and hand control back to segment 1.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using Microsoft.XLANGs.BaseTypes;

#pragma warning disable 162

    sealed public partial class StandardExceptionHandling : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /// <summary>
        /// Each case is one step keyed by __seg.Progress, so a later call re-enters at the saved
        /// step; a false result from PreProgressInc or PostProgressInc makes the method return
        /// Paused, and every tracked step returns InBreakpoint when IsDebugged is set.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // True only when the rule's ContinueOnException is "false"; it selects the
            // mail-and-interrupt branch at case 6.
            bool __trackEvent4;
            
            // declarations
            Microsoft.XLANGs.Core.Segment __seg = _segments[2];
            // The same slot is cast here to Context and below to __Transaction_3_2, so __ctx and
            // __olabdy_3_2 refer to one object.
            Microsoft.XLANGs.Core.Context __ctx = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            __StandardExceptionHandling_1 __sblock = (__StandardExceptionHandling_1)_stateMgrs[1];
            // Read from slot 3 so that, on calls after case 2 has stored a new instance, case 4
            // can still reach that instance.
            __Transaction_2_3 __olabdy_2_3 = (__Transaction_2_3)_stateMgrs[3];
            __Transaction_3_2 __olabdy_3_2 = (__Transaction_3_2)_stateMgrs[2];
            // code
            switch (__seg.Progress) {
                case 0 :
                    // The copied message gets its own reference in this context so it stays alive
                    // while held here; a null message is copied but not referenced.
                    __olabdy_3_2.__StandardExceptionMessage = __sblock.__StandardExceptionMessage;
                    if (__olabdy_3_2.__StandardExceptionMessage != null) {
                        __ctx.RefMessage(__olabdy_3_2.__StandardExceptionMessage);
                    }
                    // The port is cloned so that the Address set in case 8 changes only this
                    // context's copy, not the port held in __sblock.
                    __olabdy_3_2.SendStandardExceptionMessage = ((Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardErrorMessage)(__sblock.SendStandardExceptionMessage.Clone()));
                    // The utility object used by every later logging, lookup and interrupt call is
                    // whatever SaveObject returns for the scope's instance.
                    __olabdy_3_2.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(__ctx.SaveObject(__sblock.__bbUtils, 0)));
                    __ctx.PrologueCompleted = true;
                    if (!PostProgressInc(__seg, __ctx, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1 :
                    if (!PreProgressInc(__seg, __ctx, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Tracking steps pair an event location with event data and write to the
                    // context's tracking stream; the indexes differ per step.
                    Tracker.FireEvent(__eventLocations[13], __eventData[7], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2 :
                    // Slot 3 is overwritten so later calls, which re-read it in the declarations
                    // above, use this new nested context.
                    __olabdy_2_3 = new __Transaction_2_3(this);
                    _stateMgrs[3] = __olabdy_2_3;
                    if (!PostProgressInc(__seg, __ctx, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3 :
                    // After the nested context is started the method returns Blocked instead of
                    // continuing, so case 4 runs only on a later call.
                    __olabdy_3_2.StartContext(__seg, __olabdy_2_3);
                    if (!PostProgressInc(__seg, __ctx, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 4 :
                    if (!PreProgressInc(__seg, __ctx, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[22], __eventData[9], __ctx.TrackDataStream);
                    // Finally is run on the nested context before its rule and utility references
                    // are cleared.
                    __olabdy_2_3.Finally();
                    if (__olabdy_2_3 != null) {
                        __olabdy_2_3.__exceptionRule = null;
                    }
                    if (__olabdy_2_3 != null) {
                        __olabdy_2_3.__bbUtils = null;
                    }
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                case 5 :
                    if (!PreProgressInc(__seg, __ctx, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[23], __eventData[4], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6 :
                    // The comparison is exact and case-sensitive: "false" sends the message and
                    // interrupts the flow, while "False", "true" or a null value jumps to case 18
                    // and skips cases 7 to 17. A null __exceptionRule would throw here.
                    __trackEvent4 = __sblock.__exceptionRule.ContinueOnException == "false";
                    if (!__trackEvent4) {
                        if (!PostProgressInc(__seg, __ctx, 18)) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 18;
                    }
                    if (!PostProgressInc(__seg, __ctx, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7 :
                    if (!PreProgressInc(__seg, __ctx, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[24], __eventData[5], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 8;
                case 8 :
                    // A fresh message is built on each pass through this step, owned by the
                    // __olabdy_3_2 context.
                    __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema __StandardExceptionMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema("StandardExceptionMessage", __olabdy_3_2);
                    // The message body comes from the utility's builder, fed the exception's
                    // Message text, the rule's ExceptionDescription and the request context's flow
                    // id, service name and id, requesting and target users and target device.
                    __StandardExceptionMessage.@part.LoadFrom(__olabdy_3_2.__bbUtils.BuildStandardExceptionMessage(__sblock.__exceptionObject.Message, __sblock.__exceptionRule.ExceptionDescription, __sblock.__exceptionObject.Message, __sblock.__ctx.ActivityFlowID, __sblock.__ctx.ServiceName, __sblock.__ctx.ServiceID, __sblock.__ctx.RequestingUser, __sblock.__ctx.TargetUser, __sblock.__ctx.TargetDevice));
                    __sblock.__InitiatorEmail = __olabdy_3_2.__bbUtils.GetEMailAddressForUserName(__sblock.__ctx.RequestingUser);
                    // Subject and From are promoted as SMTP context properties; From is read from
                    // the ProvisioningAdministratorEmail application setting.
                    __StandardExceptionMessage.SetPropertyValue(typeof(SMTP.Subject), "Zero Touch Service Status Update");
                    __StandardExceptionMessage.SetPropertyValue(typeof(SMTP.From), __olabdy_3_2.__bbUtils.GetAppSettingsValue("ProvisioningAdministratorEmail"));
                    // The address is "mailto:" followed by the looked-up e-mail, so for a resolved
                    // value X the cloned port sends to "mailto:X"; an empty value leaves just
                    // "mailto:".
                    __olabdy_3_2.SendStandardExceptionMessage.SetPropertyValue(typeof(Microsoft.XLANGs.BaseTypes.Address), "mailto:"+__sblock.__InitiatorEmail);
                    // The reference taken on the copied message in case 0 is released before the
                    // field is overwritten, otherwise it would stay counted in this context.
                    if (__olabdy_3_2.__StandardExceptionMessage != null) {
                        __ctx.UnrefMessage(__olabdy_3_2.__StandardExceptionMessage);
                    }
                    __olabdy_3_2.__StandardExceptionMessage = __StandardExceptionMessage;
                    __ctx.RefMessage(__olabdy_3_2.__StandardExceptionMessage);
                    // Construction is marked complete only after the new message is stored and
                    // referenced.
                    __olabdy_3_2.__StandardExceptionMessage.ConstructionCompleteEvent();
                    if (!PostProgressInc(__seg, __ctx, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9 :
                    if (!PreProgressInc(__seg, __ctx, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Reports the end of message construction, with the new message attached.
                    Microsoft.XLANGs.RuntimeTypes.EventData __loceventVar7__loceventVar3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __loceventVar7__loceventVar3.Messages.Add(__olabdy_3_2.__StandardExceptionMessage);
                    Tracker.FireEvent(__eventLocations[25], __loceventVar7__loceventVar3, __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 10;
                case 10 :
                    if (!PreProgressInc(__seg, __ctx, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[26], __eventData[6], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 11;
                case 11 :
                    // Commit preparation precedes the send; on false the method returns Blocked
                    // without advancing, so a later call retries this step.
                    if (!__ctx.PrepareToPendingCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(__seg, __ctx, 12)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 12;
                case 12 :
                    if (!PreProgressInc(__seg, __ctx, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // When the caller's stopOn includes OutgoingRqst, control returns right after
                    // the send; PreProgressInc has already named step 13 as next.
                    __olabdy_3_2.SendStandardExceptionMessage.SendMessage(0, __olabdy_3_2.__StandardExceptionMessage, null, null, __olabdy_3_2, __seg, Microsoft.XLANGs.Core.ActivityFlags.None);
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0) return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    goto case 13;
                case 13 :
                    if (!PreProgressInc(__seg, __ctx, 14)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Reports the end of the send, naming the port and attaching the sent message.
                    Microsoft.XLANGs.RuntimeTypes.EventData __loceventVar8__loceventVar6 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __loceventVar8__loceventVar6.Messages.Add(__olabdy_3_2.__StandardExceptionMessage);
                    __loceventVar8__loceventVar6.PortName = "SendStandardExceptionMessage";
                    Tracker.FireEvent(__eventLocations[27], __loceventVar8__loceventVar6, __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 14;
                case 14 :
                    if (!PreProgressInc(__seg, __ctx, 15)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[28], __eventData[2], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 15;
                case 15 :
                    // The log text embeds the ActivityFlowID of the request context.
                    __olabdy_3_2.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler Execution Complete for service request# " + __sblock.__ctx.ActivityFlowID + " terminating request.");
                    if (!PostProgressInc(__seg, __ctx, 16)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 16;
                case 16 :
                    if (!PreProgressInc(__seg, __ctx, 17)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[29], __eventData[3], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 17;
                case 17 :
                    // Interrupts the flow identified by the request context's
                    // PreviousZeroTouchActionID; this step runs only on the "false" branch.
                    __olabdy_3_2.__bbUtils.InterruptActivityFlow(__sblock.__ctx.PreviousZeroTouchActionID, true);
                    if (!PostProgressInc(__seg, __ctx, 18)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 18;
                // Both branches meet here: the "false" branch after case 17, any other value
                // directly from case 6.
                case 18 :
                    if (!PreProgressInc(__seg, __ctx, 19)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[31], __eventData[8], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 19;
                case 19 :
                    if (!PreProgressInc(__seg, __ctx, 20)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[32], __eventData[2], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 20;
                case 20 :
                    // Logged on both branches, after the branch-specific message above when that
                    // branch ran.
                    __olabdy_3_2.__bbUtils.LogBuildingBlockDebugEvent("Standard Exception Handler Execution Complete");
                    if (!PostProgressInc(__seg, __ctx, 21)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 21;
                case 21 :
                    if (!PreProgressInc(__seg, __ctx, 22)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Tracker.FireEvent(__eventLocations[33], __eventData[3], __ctx.TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 22;
                case 22 :
                    // Returns Blocked if cleanup cannot prepare the commit yet, leaving progress
                    // at 22 so the same step is retried.
                    if (!__ctx.CleanupAndPrepareToCommit(__seg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!PostProgressInc(__seg, __ctx, 23)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 23;
                case 23 :
                    if (!PreProgressInc(__seg, __ctx, 24)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The commit runs once PreProgressInc has advanced past it, then control falls
                    // into the final step.
                    __ctx.OnCommit();
                    goto case 24;
                case 24 :
                    // This segment is marked done before segment 1 is told its predecessor
                    // finished, so segment 1 sees a completed segment.
                    __seg.SegmentDone();
                    _segments[1].PredecessorDone(this);
                    break;
            }
            // Also reached without running any step when Progress holds a value outside 0 to 24,
            // since the switch has no default case.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
#pragma warning restore 162
