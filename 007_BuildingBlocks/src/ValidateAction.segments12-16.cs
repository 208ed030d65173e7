/*
 * Runs five resumable steps of a validation workflow. Each is a switch-based state machine that
 * reads its position from currSeg.Progress and jumps forward with goto until a step must wait,
 * dehydrate, pause, break or finish. segment12 fills a set of audit strings, one of them read by
 * XPath from the activation message, and passes them with the parent's __SyncMessage to
 * LogAuditMessage. segment13 waits a configured delay, replaces that __SyncMessage and sends it on
 * ActionDirectBoundOutPort. segment14 and segment15 run a catch handler for scope 12 and
 * compensation for scope 7, and segment16 builds and sends a Finish message. State passes between
 * steps through the context objects in _stateMgrs, and finished segments signal segment 8 or
 * segment 5 through PredecessorDone.
 */
using System;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    internal sealed partial class ValidateAction : BTXService
    {
        #region Port references.
        /// <summary>
        /// Outbound direct-bound port with ordered delivery; segment13 sends the sync message on
        /// its operation index 1 and segment16 sends the Finish message on index 0.
        /// </summary>
        [OrderedDelivery]
        [Port(EXLangSParameter.eUses)]
        [DirectBinding]
        [UserVariable("ActionDirectBoundOutPort")]
        internal ActionDirectBoundPortType ActionDirectBoundOutPort;
        #endregion

        /// <summary>
        /// Id returned by PostTimeout in segment13 case 3 and looked up again in cases 4 and 5; it
        /// is a field rather than a local because those cases can run in a later call of segment13,
        /// when locals start over.
        /// </summary>
        private System.Guid __timeout0__;
        
        #region ValidateAction's orchestration's body implementation.
        /// <summary>
        /// Audit step for scope 11: resets the five audit strings, assigns their final values, logs
        /// them with the parent's sync message through LogAuditMessage, then commits the scope and
        /// reports done to segment 8. Each case number is a resume point: the switch enters at
        /// currSeg.Progress, and each PostProgressInc or PreProgressInc call is given the next case
        /// number.
        /// </summary>
        public StopConditions segment12(StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment currSeg = _segments[12];
            // activeStateMgr, scopeCtx_10 and __scope__ are the same object, _stateMgrs[11], seen
            // through different types: the context used for progress and commit, and the scope
            // that holds the audit fields.
            global::Microsoft.XLANGs.Core.Context activeStateMgr = (Microsoft.XLANGs.Core.Context)_stateMgrs[11];
            global::Microsoft.XLANGs.Core.Context scopeCtx_10 = (Microsoft.XLANGs.Core.Context)_stateMgrs[11];
            ____scope3_11 __scope__ = (____scope3_11)_stateMgrs[11];
            // ___parent___ (slot 7) supplies __SyncMessage, and ___parent___0 (slot 1) supplies
            // __ctx and __ActivationMessage.
            __TransactAllActionSpecificLogic_7 ___parent___ = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            __ValidateAction_1 ___parent___0 = (__ValidateAction_1)_stateMgrs[1];
            // loc6 is set and used only inside case 16, so it does not need to survive a resume.
            Microsoft.XLANGs.RuntimeTypes.EventData loc6;
            
            // Every case ends in a return or a goto to the next case, so one call runs straight on
            // until a step reports it cannot continue.
            switch (currSeg.Progress)
            {
            case 0:
            {
                // Case 0 clears the five audit fields and sets PrologueCompleted; cases 1 to 5
                // then give each field an empty string, so none of them is null when later cases
                // read it.
                __scope__.__auditMsg = null;
                __scope__.__state = null;
                __scope__.__AuditMessageText = null;
                __scope__.__AuditMessageSource = null;
                __scope__.__AuditMessageDetail = null;
                activeStateMgr.PrologueCompleted = true;
                // PostProgressInc receives the next case number after this case's work is done. A
                // true result continues in the same call through goto; a false result returns
                // Blocked, and a later call starts again at the stored Progress.
                if (PostProgressInc(currSeg, activeStateMgr, 1))
                    goto case 1;
                return StopConditions.Blocked;
            }
    
            case 1:
            {
                __scope__.__auditMsg = @"";
                if (PostProgressInc(currSeg, activeStateMgr, 2))
                    goto case 2;
                return StopConditions.Blocked;
            }
    
            case 2:
            {
                __scope__.__state = @"";
                if (PostProgressInc(currSeg, activeStateMgr, 3))
                    goto case 3;
                return StopConditions.Blocked;
            }
    
            case 3:
            {
                __scope__.__AuditMessageText = @"";
                if (PostProgressInc(currSeg, activeStateMgr, 4))
                    goto case 4;
                return StopConditions.Blocked;
            }
    
            case 4:
            {
                __scope__.__AuditMessageSource = @"";
                if (PostProgressInc(currSeg, activeStateMgr, 5))
                    goto case 5;
                return StopConditions.Blocked;
            }
    
            case 5:
            {
                __scope__.__AuditMessageDetail = @"";
                if (PostProgressInc(currSeg, activeStateMgr, 6))
                    goto case 6;
                return StopConditions.Blocked;
            }
    
            case 6:
            {
                // Tracking steps call PreProgressInc before their work, unlike the assignment
                // steps, which call PostProgressInc after it.
                if (!PreProgressInc(currSeg, activeStateMgr, 7))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[110], __eventData[12], _stateMgrs[11].TrackDataStream);
                // When a debugger is attached, the method stops here with Breakpoint after the
                // event has fired.
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 7;
            }
    
            case 7:
            {
                // Source, text, detail and state are overwritten in the order these cases run,
                // replacing the empty strings set in cases 1 to 5.
                __scope__.__AuditMessageSource = @"VALIDATE ACTION";
                if (PostProgressInc(currSeg, activeStateMgr, 8))
                    goto case 8;
                return StopConditions.Blocked;
            }
    
            case 8:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 9))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[111], __eventData[13], _stateMgrs[11].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 9;
            }
    
            case 9:
            {
                // Example: if ActivityFlowID is ABC-1, the text becomes "Validate Action
                // processing complete for service request# ABC-1". A null ID concatenates as
                // nothing, so the text would end in "# ".
                __scope__.__AuditMessageText = @"Validate Action processing complete for service request# " + ___parent___0.__ctx.ActivityFlowID;
                if (PostProgressInc(currSeg, activeStateMgr, 10))
                    goto case 10;
                return StopConditions.Blocked;
            }
    
            case 10:
            {
                // Detail ends up empty again; String.Empty and the earlier "" literal are equal
                // values.
                __scope__.__AuditMessageDetail = global::System.String.Empty;
                if (PostProgressInc(currSeg, activeStateMgr, 11))
                    goto case 11;
                return StopConditions.Blocked;
            }
    
            case 11:
            {
                __scope__.__state = @"COMPLETE";
                if (PostProgressInc(currSeg, activeStateMgr, 12))
                    goto case 12;
                return StopConditions.Blocked;
            }
    
            case 12:
            {
                // Reads the AuditMsg element under HwsMessage/ActionSection/Validate in the
                // activation message. Only the root is matched by namespace; the inner elements
                // must have no namespace. The XPath string() function yields an empty string when
                // no node matches, so a message without that element logs an empty audit message
                // rather than null.
                __scope__.__auditMsg = (global::System.String)global::Microsoft.XLANGs.Core.Part.XPathLoad(___parent___0.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Validate']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='Validate' and namespace-uri()='']/*[local-name()='AuditMsg' and namespace-uri()=''])", typeof(global::System.String));
                if (PostProgressInc(currSeg, activeStateMgr, 13))
                    goto case 13;
                return StopConditions.Blocked;
            }
    
            case 13:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 14))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[112], __eventData[14], _stateMgrs[11].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 14;
            }
    
            case 14:
            {
                // Prepares scope 11 for a pending commit before the external call; if that fails,
                // the method returns Dehydrate without advancing, so the next run re-enters this
                // case.
                if (!scopeCtx_10.PrepareToPendingCommit(currSeg))
                    return StopConditions.Dehydrate;
    
                if (PostProgressInc(currSeg, activeStateMgr, 15))
                    goto case 15;
                return StopConditions.Blocked;
            }
    
            case 15:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 16))
                    return StopConditions.Blocked;
    
                // The scope object is passed as the context for ExecService. The seven arguments
                // are positional, so their order must match what LogAuditMessage expects: source,
                // text, sync message, detail, state, audit message, then the parent __ctx.
                ____scope3_11 logAuditMessage0_Temp_1;
                logAuditMessage0_Temp_1 = __scope__;
                global::System.Object[] extnArgs0 = new global::System.Object[7];
                extnArgs0[0] = __scope__.__AuditMessageSource;
                extnArgs0[1] = __scope__.__AuditMessageText;
                extnArgs0[2] = ___parent___.__SyncMessage;
                extnArgs0[3] = __scope__.__AuditMessageDetail;
                extnArgs0[4] = __scope__.__state;
                extnArgs0[5] = __scope__.__auditMsg;
                extnArgs0[6] = ___parent___0.__ctx;
                ExecService(logAuditMessage0_Temp_1, typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), extnArgs0);
                // After the call, the five audit fields are set to null; no later case in this
                // segment reads them.
                if (__scope__ != null) __scope__.__AuditMessageDetail = null;
                if (__scope__ != null) __scope__.__AuditMessageSource = null;
                if (__scope__ != null) __scope__.__AuditMessageText = null;
                if (__scope__ != null) __scope__.__state = null;
                if (__scope__ != null) __scope__.__auditMsg = null;
                goto case 16;
            }
    
            case 16:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 17))
                    return StopConditions.Blocked;
    
                // Records a Call tracking event that lists the parent's __SyncMessage, the same
                // message handed to LogAuditMessage.
                loc6 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Call);
                loc6.Messages.Add(___parent___.__SyncMessage);
                Tracker.FireEvent(__eventLocations[113], loc6, _stateMgrs[11].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 17;
            }
    
            case 17:
            {
                // Cleanup and commit preparation here, then OnCommit in case 18, both come before
                // SegmentDone; a false result here dehydrates, and the next run retries this case.
                if (!scopeCtx_10.CleanupAndPrepareToCommit(currSeg))
                    return StopConditions.Dehydrate;
    
                if (PostProgressInc(currSeg, activeStateMgr, 18))
                    goto case 18;
                return StopConditions.Blocked;
            }
    
            case 18:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 19))
                    return StopConditions.Blocked;
    
                scopeCtx_10.OnCommit();
                goto case 19;
            }
    
            case 19:
            {
                currSeg.SegmentDone();
                // Tells segment 8 that this predecessor has finished; segment13 does the same, so
                // segment 8 is where both paths meet.
                _segments[8].PredecessorDone(this);
                return StopConditions.Completed;
            }
    
            }
            // Reached only when Progress holds a value outside 0 to 19, because every case returns
            // or jumps.
            return StopConditions.Completed;
        }
    
        /// <summary>
        /// Scope 12 step: waits a configured number of seconds, then builds a new sync message from
        /// the activation message and the serialized parent __ctx. It stores that message on the
        /// slot-7 context as __SyncMessage, sends it on ActionDirectBoundOutPort, commits and
        /// reports done to segment 8. segment14 is the catch handler for this same scope 12.
        /// </summary>
        public StopConditions segment13(StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment currSeg = _segments[13];
            global::Microsoft.XLANGs.Core.Context activeStateMgr = (Microsoft.XLANGs.Core.Context)_stateMgrs[12];
            global::Microsoft.XLANGs.Core.Context scopeCtx_11 = (Microsoft.XLANGs.Core.Context)_stateMgrs[12];
            ____scope4_12 __scope__ = (____scope4_12)_stateMgrs[12];
            __TransactAllActionSpecificLogic_7 ___parent___0 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
            __ValidateAction_1 ___parent___1 = (__ValidateAction_1)_stateMgrs[1];
            __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize loc8;
            Microsoft.XLANGs.RuntimeTypes.EventData loc12;
            Microsoft.XLANGs.RuntimeTypes.EventData loc13;
            
            switch (currSeg.Progress)
            {
            case 0:
            {
                // __UtilObjects is cleared in the prologue and created in case 1; case 8 uses it
                // and then sets it back to null once the message is built.
                __scope__.__UtilObjects = null;
                activeStateMgr.PrologueCompleted = true;
                if (PostProgressInc(currSeg, activeStateMgr, 1))
                    goto case 1;
                return StopConditions.Blocked;
            }
    
            case 1:
            {
                // Helper instance that case 8 uses for GetSyncMsgInstance and SerializeObject.
                __scope__.__UtilObjects = new global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                if (PostProgressInc(currSeg, activeStateMgr, 2))
                    goto case 2;
                return StopConditions.Blocked;
            }
    
            case 2:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 3))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[118], __eventData[16], _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 3;
            }
    
            case 3:
            {
                // The timeout is the current UTC time plus the app setting SychronizationWait,
                // read as whole seconds through TimeSpan(days, hours, minutes, seconds). Example:
                // a setting of "30" posts a timeout 30 seconds ahead. Convert.ToInt32 returns 0
                // for a null string and throws FormatException for non-numeric text, and a
                // negative number gives a time already past.
                __timeout0__ = scopeCtx_11.PostTimeout(global::System.DateTime.UtcNow.Add(new global::System.TimeSpan(0, 0, 0, global::System.Convert.ToInt32(___parent___0.__Utils.GetAppSettingsValue("SychronizationWait")))));
                if (PostProgressInc(currSeg, activeStateMgr, 4))
                    goto case 4;
                return StopConditions.Blocked;
            }
    
            case 4:
            {
                global::Microsoft.XLANGs.Core.Envelope msg16_11;
                // Waits on the timeout's subscription; until a message for it is available, the
                // method returns Dehydrate, and a later run re-enters this case with the same
                // __timeout0__.
                if (!global::Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(LookupSubscription(__timeout0__), currSeg, scopeCtx_11, out msg16_11, _locations[6]))
                    return StopConditions.Dehydrate;
    
                if (PostProgressInc(currSeg, activeStateMgr, 5))
                    goto case 5;
                return StopConditions.Blocked;
            }
    
            case 5:
            {
                // Removes the timeout subscription once it has fired, before any of the work that
                // depends on the wait.
                DeleteTimeout(LookupSubscription(__timeout0__));
                if (PostProgressInc(currSeg, activeStateMgr, 6))
                    goto case 6;
                return StopConditions.Blocked;
            }
    
            case 6:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 7))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[119], __eventData[17], _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 7;
            }
    
            case 7:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 8))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[120], __eventData[4], _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 8;
            }
    
            case 8:
            {
                {
                    // The message is created with the slot-7 context, the same context whose
                    // __SyncMessage segment12 reads. Its part is first loaded with null, then with
                    // the result of GetSyncMsgInstance, which is built from the activation
                    // message's typed value and SerializeObject of __ctx.
                    loc8 = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize(@"SyncMessage", ___parent___0);
                    ((global::Microsoft.XLANGs.BaseTypes.XLANGPart)loc8.part).LoadFrom(null);
                    ((global::Microsoft.XLANGs.BaseTypes.XLANGPart)loc8.part).LoadFrom(__scope__.__UtilObjects.GetSyncMsgInstance(___parent___1.__ActivationMessage.part.TypedValue, __scope__.__UtilObjects.SerializeObject(___parent___1.__ctx)));
                    // __UtilObjects is released right after building the message, as no later case
                    // needs it.
                    if (__scope__ != null) __scope__.__UtilObjects = null;
                    // Replacing __SyncMessage follows a fixed order: unreference the old message,
                    // overwrite the field, reference the new message, then call
                    // ConstructionCompleteEvent. Skipping the unref would leave the previous
                    // message referenced on the context.
                    if (___parent___0.__SyncMessage != null) ((global::Microsoft.XLANGs.Core.Context)___parent___0).UnrefMessage(___parent___0.__SyncMessage);
                    ___parent___0.__SyncMessage = loc8;
                    ((global::Microsoft.XLANGs.Core.Context)___parent___0).RefMessage(___parent___0.__SyncMessage);
                    ((global::Microsoft.XLANGs.Core.XMessage)___parent___0.__SyncMessage).ConstructionCompleteEvent();
                }
                if (PostProgressInc(currSeg, activeStateMgr, 9))
                    goto case 9;
                return StopConditions.Blocked;
            }
    
            case 9:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 10))
                    return StopConditions.Blocked;
    
                // SetMessage tracking event for the newly assigned sync message.
                loc12 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.SetMessage);
                loc12.Messages.Add(___parent___0.__SyncMessage);
                Tracker.FireEvent(__eventLocations[121], loc12, _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 10;
            }
    
            case 10:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 11))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[122], __eventData[6], _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 11;
            }
    
            case 11:
            {
                // The scope must reach pending commit before the send; otherwise the method
                // dehydrates and this case runs again.
                if (!scopeCtx_11.PrepareToPendingCommit(currSeg))
                    return StopConditions.Dehydrate;
    
                if (PostProgressInc(currSeg, activeStateMgr, 12))
                    goto case 12;
                return StopConditions.Blocked;
            }
    
            case 12:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 13))
                    return StopConditions.Blocked;
    
                ____scope4_12 ActionDirectBoundOutPort0_SyncMessage_2_Temp_0;
                ActionDirectBoundOutPort0_SyncMessage_2_Temp_0 = __scope__;
    
                // Sends __SyncMessage on operation index 1, with the scope as context and
                // NextActivityPersists. When the caller's stopOn includes SendingMessage, the
                // method returns right after the send; case 13 has already been passed to
                // PreProgressInc by then.
                ActionDirectBoundOutPort.SendMessage(1, ___parent___0.__SyncMessage, null, null, ActionDirectBoundOutPort0_SyncMessage_2_Temp_0, currSeg, ActivityFlags.NextActivityPersists);if ((stopOn & StopConditions.SendingMessage) != 0)
                    return StopConditions.SendingMessage;
                goto case 13;
            }
    
            case 13:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 14))
                    return StopConditions.Blocked;
    
                // Send tracking event naming the port; the sync message stays on the slot-7
                // context after the send, unlike the Finish message in segment16, which is
                // released.
                loc13 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                loc13.Messages.Add(___parent___0.__SyncMessage);
                loc13.PortName = "ActionDirectBoundOutPort";
                Tracker.FireEvent(__eventLocations[123], loc13, _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 14;
            }
    
            case 14:
            {
                if (!scopeCtx_11.CleanupAndPrepareToCommit(currSeg))
                    return StopConditions.Dehydrate;
    
                if (PostProgressInc(currSeg, activeStateMgr, 15))
                    goto case 15;
                return StopConditions.Blocked;
            }
    
            case 15:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 16))
                    return StopConditions.Blocked;
    
                scopeCtx_11.OnCommit();
                goto case 16;
            }
    
            case 16:
            {
                currSeg.SegmentDone();
                // Reports completion to segment 8, the same successor segment12 signals.
                _segments[8].PredecessorDone(this);
                return StopConditions.Completed;
            }
    
            }
            return StopConditions.Completed;
        }
    
        /// <summary>
        /// Catch handler for scope 12: places two tracking events between OnBeginCatchHandler and
        /// OnEndCatchHandler, then marks itself done. Unlike segments 12, 13 and 16, it signals no
        /// successor through PredecessorDone; after the break it returns Completed.
        /// </summary>
        public StopConditions segment14(StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment currSeg = _segments[14];
            global::Microsoft.XLANGs.Core.Context activeStateMgr = (Microsoft.XLANGs.Core.Context)_stateMgrs[12];
            
            switch (currSeg.Progress)
            {
            case 0:
            {
                // Opens the catch handler for scope 12, the scope that segment13 runs in.
                OnBeginCatchHandler(12);
                if (PostProgressInc(currSeg, activeStateMgr, 1))
                    goto case 1;
                return StopConditions.Blocked;
            }
    
            case 1:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 2))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[124], __eventData[18], _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 2;
            }
    
            case 2:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 3))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[125], __eventData[19], _stateMgrs[12].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 3;
            }
    
            case 3:
            {
                OnEndCatchHandler(12, currSeg);
                currSeg.SegmentDone();
                break;
            }
    
            }
            return StopConditions.Completed;
        }
    
        /// <summary>
        /// Compensation for scope 7: OnBeginCompensation, two tracking events, then
        /// OnEndCompensation. When OnEndCompensation returns true, the method returns Paused and a
        /// later run re-enters case 3. Otherwise it breaks out and returns Completed without
        /// calling SegmentDone here.
        /// </summary>
        public StopConditions segment15(StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment currSeg = _segments[15];
            global::Microsoft.XLANGs.Core.Context activeStateMgr = (Microsoft.XLANGs.Core.Context)_stateMgrs[7];
            
            switch (currSeg.Progress)
            {
            case 0:
            {
                OnBeginCompensation(7);
                if (PostProgressInc(currSeg, activeStateMgr, 1))
                    goto case 1;
                return StopConditions.Blocked;
            }
    
            case 1:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 2))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[127], __eventData[20], _stateMgrs[7].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 2;
            }
    
            case 2:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 3))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[128], __eventData[21], _stateMgrs[7].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 3;
            }
    
            case 3:
            {
                // The result of OnEndCompensation alone decides between Paused and Completed.
                if (OnEndCompensation(7, currSeg))
                    return StopConditions.Paused;
    
                break;
            }
    
            }
            return StopConditions.Completed;
        }
    
        /// <summary>
        /// Scope 13 step: builds a Finish message from a fixed XML template and copies
        /// ScheduleInstanceID onto it from the activation message. It sends the message on
        /// ActionDirectBoundOutPort operation index 0, releases it, commits and reports done to
        /// segment 5.
        /// </summary>
        public StopConditions segment16(StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment currSeg = _segments[16];
            global::Microsoft.XLANGs.Core.Context activeStateMgr = (Microsoft.XLANGs.Core.Context)_stateMgrs[13];
            global::Microsoft.XLANGs.Core.Context scopeCtx_12 = (Microsoft.XLANGs.Core.Context)_stateMgrs[13];
            ____scope5_13 __scope__ = (____scope5_13)_stateMgrs[13];
            __ValidateAction_1 ___parent___1 = (__ValidateAction_1)_stateMgrs[1];
            
            switch (currSeg.Progress)
            {
            case 0:
            {
                // The proxy and its XmlDocument are created in the prologue and in case 1, so case
                // 3 has a document to load the template into.
                __scope__.__finishMessageXml_2 = new global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                activeStateMgr.PrologueCompleted = true;
                if (PostProgressInc(currSeg, activeStateMgr, 1))
                    goto case 1;
                return StopConditions.Blocked;
            }
    
            case 1:
            {
                __scope__.__finishMessageXml_2.UnderlyingXmlDocument = new global::System.Xml.XmlDocument();
                if (PostProgressInc(currSeg, activeStateMgr, 2))
                    goto case 2;
                return StopConditions.Blocked;
            }
    
            case 2:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 3))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[133], __eventData[4], _stateMgrs[13].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 3;
            }
    
            case 3:
            {
                {
                    // The Finish message, named SelfFinishMessage_Out_2, is created with scope
                    // 13's context, unlike the sync message of segment13, which uses the slot-7
                    // context.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish loc16_2 /* Finish */ = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish(@"SelfFinishMessage_Out_2", __scope__);
                    // The template is fixed text: its ActionInstanceID element holds the literal
                    // ActionInstanceID_0, not a value from the activation message, and the
                    // HwsSection element resets the default namespace to empty.
                    __scope__.__finishMessageXml_2.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    ((global::Microsoft.XLANGs.BaseTypes.XLANGPart)loc16_2.part).LoadFrom(__scope__.__finishMessageXml_2.UnderlyingXmlDocument);
                    // Once the part is loaded, the proxy is dropped, as no later case reads it;
                    // the next statement copies ScheduleInstanceID from the activation message
                    // onto the Finish message.
                    if (__scope__ != null) __scope__.__finishMessageXml_2 = null;
                    ((global::Microsoft.XLANGs.BaseTypes.XLANGMessage)loc16_2).SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (global::System.String)((global::Microsoft.XLANGs.BaseTypes.XLANGMessage)___parent___1.__ActivationMessage).GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
                    // Same replace order as for the sync message: unreference any previous Finish
                    // message, assign the new one, reference it, then complete construction.
                    if (__scope__.__SelfFinishMessage_Out_2 != null) ((global::Microsoft.XLANGs.Core.Context)__scope__).UnrefMessage(__scope__.__SelfFinishMessage_Out_2);
                    __scope__.__SelfFinishMessage_Out_2 = loc16_2;
                    ((global::Microsoft.XLANGs.Core.Context)__scope__).RefMessage(__scope__.__SelfFinishMessage_Out_2);
                    ((global::Microsoft.XLANGs.Core.XMessage)__scope__.__SelfFinishMessage_Out_2).ConstructionCompleteEvent();
                }
                if (PostProgressInc(currSeg, activeStateMgr, 4))
                    goto case 4;
                return StopConditions.Blocked;
            }
    
            case 4:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 5))
                    return StopConditions.Blocked;
    
                Microsoft.XLANGs.RuntimeTypes.EventData loc15 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.SetMessage);
                loc15.Messages.Add(__scope__.__SelfFinishMessage_Out_2);
                Tracker.FireEvent(__eventLocations[134], loc15, _stateMgrs[13].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 5;
            }
    
            case 5:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 6))
                    return StopConditions.Blocked;
    
                Tracker.FireEvent(__eventLocations[135], __eventData[6], _stateMgrs[13].TrackDataStream);
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 6;
            }
    
            case 6:
            {
                // Pending commit must succeed before the send; a false result dehydrates, and the
                // next run repeats this case.
                if (!scopeCtx_12.PrepareToPendingCommit(currSeg))
                    return StopConditions.Dehydrate;
    
                if (PostProgressInc(currSeg, activeStateMgr, 7))
                    goto case 7;
                return StopConditions.Blocked;
            }
    
            case 7:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 8))
                    return StopConditions.Blocked;
    
                ____scope5_13 ActionDirectBoundOutPort1_SelfFinishMessage_Out_2_Temp_0;
                ActionDirectBoundOutPort1_SelfFinishMessage_Out_2_Temp_0 = __scope__;
    
                // Sends on operation index 0, the other operation of the port that segment13 uses;
                // returns SendingMessage right after the send when stopOn asks for it.
                ActionDirectBoundOutPort.SendMessage(0, __scope__.__SelfFinishMessage_Out_2, null, null, ActionDirectBoundOutPort1_SelfFinishMessage_Out_2_Temp_0, currSeg, ActivityFlags.NextActivityPersists);if ((stopOn & StopConditions.SendingMessage) != 0)
                    return StopConditions.SendingMessage;
                goto case 8;
            }
    
            case 8:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 9))
                    return StopConditions.Blocked;
    
                Microsoft.XLANGs.RuntimeTypes.EventData loc17 = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                loc17.Messages.Add(__scope__.__SelfFinishMessage_Out_2);
                loc17.PortName = "ActionDirectBoundOutPort";
                Tracker.FireEvent(__eventLocations[136], loc17, _stateMgrs[13].TrackDataStream);
    
                // After the Send event, the Finish message is unreferenced and its field cleared,
                // as no later case uses it; the null checks skip the release when it has already
                // been done.
                if (__scope__ != null && __scope__.__SelfFinishMessage_Out_2 != null){((global::Microsoft.XLANGs.Core.Context)__scope__).UnrefMessage(__scope__.__SelfFinishMessage_Out_2);__scope__.__SelfFinishMessage_Out_2 = null;}
                if (IsDebugged) return StopConditions.Breakpoint;
                goto case 9;
            }
    
            case 9:
            {
                if (!scopeCtx_12.CleanupAndPrepareToCommit(currSeg))
                    return StopConditions.Dehydrate;
    
                if (PostProgressInc(currSeg, activeStateMgr, 10))
                    goto case 10;
                return StopConditions.Blocked;
            }
    
            case 10:
            {
                if (!PreProgressInc(currSeg, activeStateMgr, 11))
                    return StopConditions.Blocked;
    
                // Commit runs only after CleanupAndPrepareToCommit in case 9 has succeeded.
                scopeCtx_12.OnCommit();
                goto case 11;
            }
    
            case 11:
            {
                currSeg.SegmentDone();
                // Signals segment 5, not segment 8 as segments 12 and 13 do.
                _segments[5].PredecessorDone(this);
                return StopConditions.Completed;
            }
    
            }
            return StopConditions.Completed;
        }
        #endregion
        #region ValidateAction's thread tracking location array.
        /// <summary>
        /// Static tables that every FireEvent call indexes at fixed positions; all instances of the
        /// class share them.
        /// </summary>
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        /// <summary>
        /// Static CachedObject table; segment13 passes entry 6 of it to
        /// GetMessageIdForSubscription.
        /// </summary>
        [NonSerializedAttribute]
        private static Microsoft.XLANGs.Core.CachedObject[] _locations;
        #endregion
    }
}
