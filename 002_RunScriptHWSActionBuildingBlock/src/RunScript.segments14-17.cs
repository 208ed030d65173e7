/*
 * Runs four resumable segments of the RunScript orchestration: three work steps and one catch
 * handler. Each segmentN method switches on segment.Progress, so a call resumes at the step that
 * the last PreProgressInc or PostProgressInc call named. When a segment must stop early it returns
 * Paused, MayYield, InBreakpoint or OutblockRequested, and it returns Completed once it finishes.
 * Segment 14 fills audit fields and passes them, with the shared sync message and context, to the
 * LogAuditMessage service; segment 15 waits on a timer and then builds and sends an outgoing sync
 * message; segment 17 runs a child scope inside a transaction. All state is shared through the
 * _stateMgrs slots, and segments 14, 15 and 17 each end by calling PredecessorDone on segment 8.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;

    internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        /// <summary>
        /// Shared location objects, looked up by index; segment15 passes entry 6 to the
        /// subscription check that waits for its timer.
        /// </summary>
        [System.NonSerialized()]
        private static Microsoft.XLANGs.Core.CachedObject[] _locations;

        /// <summary>
        /// Sets up the audit values in the scope held by state manager 12 and hands them to the
        /// LogAuditMessage service. It then commits that scope and reports to segment 8, one
        /// resumable step per case.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment14(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // ctx and __scopeCache_7 both come from _stateMgrs[12], so the scope whose fields are
            // set below is also the context that progress and commit calls run against.
            Microsoft.XLANGs.Core.Segment segment = this._segments[14];
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[12]));
            RunScript.__RunScript_1 __RunScriptCache_0 = ((RunScript.__RunScript_1)(this._stateMgrs[1]));
            RunScript.__TransactForParallelStatement_4 __TransactForParallelStatementCache_3 = ((RunScript.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            RunScript.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogicCache_6 = ((RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            RunScript.____scope5_12 __scopeCache_7 = ((RunScript.____scope5_12)(this._stateMgrs[12]));
            Microsoft.XLANGs.RuntimeTypes.EventData __eventdata_2;
            switch (segment.Progress)
            {
                case (int)0:
                    // Step 0 nulls all five audit fields and marks the prologue complete. Later
                    // calls resume at their recorded step and do not return here, so this reset
                    // runs only when the segment starts.
                    __scopeCache_7.__state = null;
                    __scopeCache_7.__auditMsg = null;
                    __scopeCache_7.__AuditMessageText = null;
                    __scopeCache_7.__AuditMessageSource = null;
                    __scopeCache_7.__AuditMessageDetail = null;
                    ctx.PrologueCompleted = true;
                    // The number passed is the step the next call resumes at: on true the code
                    // falls straight into that case, and on false it returns Paused so a later
                    // call re-enters the switch there. Every PostProgressInc below follows the
                    // same pattern.
                    if (this.PostProgressInc(segment, ctx, 1))
                    {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)1:
                    // Steps 1 to 5 give each audit field an empty-string default, one field per
                    // resumable step. Steps 7 to 12 overwrite every one of them before the service
                    // call reads them.
                    __scopeCache_7.__state = "";
                    if (this.PostProgressInc(segment, ctx, 2))
                    {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)2:
                    __scopeCache_7.__auditMsg = "";
                    if (this.PostProgressInc(segment, ctx, 3))
                    {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)3:
                    __scopeCache_7.__AuditMessageText = "";
                    if (this.PostProgressInc(segment, ctx, 4))
                    {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)4:
                    __scopeCache_7.__AuditMessageSource = "";
                    if (this.PostProgressInc(segment, ctx, 5))
                    {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)5:
                    __scopeCache_7.__AuditMessageDetail = "";
                    if (this.PostProgressInc(segment, ctx, 6))
                    {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)6:
                    // Progress is advanced to 7 before the tracking event fires, so a call that
                    // resumes after this point starts at step 7 and does not fire the event again.
                    if (!this.PreProgressInc(segment, ctx, 7))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[117], RunScript.__eventData[12], this._stateMgrs[12].TrackDataStream);
                    // With a debugger attached the segment returns InBreakpoint right after the
                    // event. Progress already names step 7, so the next call continues there.
                    if (!base.IsDebugged)
                    {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)7:
                    // Fixed source label for every audit entry written by this segment.
                    __scopeCache_7.__AuditMessageSource = "RUNSCRIPT ACTION";
                    if (this.PostProgressInc(segment, ctx, 8))
                    {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)8:
                    if (!this.PreProgressInc(segment, ctx, 9))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[118], RunScript.__eventData[13], this._stateMgrs[12].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)9:
                    // The text ends with the ActivityFlowID of the context held in state manager
                    // 7; an ID of 42 gives "...service request# 42".
                    __scopeCache_7.__AuditMessageText = (("Runscript Action Script execution successfull for service request# " + __TransactAllActionSpecificLogicCache_6.__ctx.ActivityFlowID));
                    if (this.PostProgressInc(segment, ctx, 10))
                    {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)10:
                    // Detail ends up as an empty string, the same as its step-5 default.
                    __scopeCache_7.__AuditMessageDetail = System.String.Empty;
                    if (this.PostProgressInc(segment, ctx, 11))
                    {
                        goto case 11;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)11:
                    // State is sent to the audit service as the literal "STARTED".
                    __scopeCache_7.__state = "STARTED";
                    if (this.PostProgressInc(segment, ctx, 12))
                    {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)12:
                    // XPath string() returns the text of
                    // HwsMessage/ActionSection/RunScript/RunScript/AuditMsg in the activation
                    // message, matching by local name. Only the root must be in the RunScript
                    // namespace; the inner elements must have no namespace. If the element is
                    // missing, string() gives an empty string, not null.
                    __scopeCache_7.__auditMsg = ((string)(Microsoft.XLANGs.Core.Part.XPathLoad(__RunScriptCache_0.__ActivationMessage.part, "string(/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Serv" +
                            "ices/ZeroTouch/BuildingBlocks/RunScript\']/*[local-name()=\'ActionSection\' and namespac" +
                            "e-uri()=\'\']/*[local-name()=\'RunScript\' and namespace-uri()=\'\']/*[local-name()=\'RunS" +
                            "cript\' and namespace-uri()=\'\']/*[local-name()=\'AuditMsg\' and namespace-uri()=\'\'])", typeof(string))));
                    if (this.PostProgressInc(segment, ctx, 13))
                    {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)13:
                    if (!this.PreProgressInc(segment, ctx, 14))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[119], RunScript.__eventData[14], this._stateMgrs[12].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)14:
                    // If the scope cannot yet move to pending commit, the segment returns MayYield
                    // without changing progress, so the next call retries step 14.
                    if (!((Microsoft.XLANGs.Core.Context)(__scopeCache_7)).PrepareToPendingCommit(segment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (this.PostProgressInc(segment, ctx, 15))
                    {
                        goto case 15;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)15:
                    if (!this.PreProgressInc(segment, ctx, 16))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The service receives seven arguments in this fixed order: source, text, the
                    // sync message from state manager 4, detail, state, audit message, and the
                    // context from state manager 7. Reordering them changes which value the
                    // service sees in each position.
                    System.Type __serviceType4 = typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage);
                    object[] __objectArray7 = new object[7];
                    __objectArray7[0] = __scopeCache_7.__AuditMessageSource;
                    __objectArray7[1] = __scopeCache_7.__AuditMessageText;
                    __objectArray7[2] = __TransactForParallelStatementCache_3.__SyncMessage;
                    __objectArray7[3] = __scopeCache_7.__AuditMessageDetail;
                    __objectArray7[4] = __scopeCache_7.__state;
                    __objectArray7[5] = __scopeCache_7.__auditMsg;
                    __objectArray7[6] = __TransactAllActionSpecificLogicCache_6.__ctx;
                    base.ExecService(__scopeCache_7, __serviceType4, __objectArray7);
                    // After the call returns, all five scope fields are set back to null. No
                    // PostProgressInc follows, so control goes straight to step 16, which records
                    // step 17 before doing anything.
                    if ((__scopeCache_7 != null))
                    {
                        __scopeCache_7.__AuditMessageDetail = null;
                    }
                    if ((__scopeCache_7 != null))
                    {
                        __scopeCache_7.__AuditMessageSource = null;
                    }
                    if ((__scopeCache_7 != null))
                    {
                        __scopeCache_7.__AuditMessageText = null;
                    }
                    if ((__scopeCache_7 != null))
                    {
                        __scopeCache_7.__auditMsg = null;
                    }
                    if ((__scopeCache_7 != null))
                    {
                        __scopeCache_7.__state = null;
                    }
                    goto case 16;

                case (int)16:
                    if (!this.PreProgressInc(segment, ctx, 17))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // An End|Call event carries the sync message that was passed to the service.
                    __eventdata_2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Call);
                    __eventdata_2.Messages.Add(__TransactForParallelStatementCache_3.__SyncMessage);
                    this.Tracker.FireEvent(RunScript.__eventLocations[120], __eventdata_2, this._stateMgrs[12].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)17:
                    // Cleanup must succeed before commit; on false the segment returns MayYield
                    // and the next call retries step 17.
                    if (!((Microsoft.XLANGs.Core.Context)(__scopeCache_7)).CleanupAndPrepareToCommit(segment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (this.PostProgressInc(segment, ctx, 18))
                    {
                        goto case 18;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)18:
                    if (!this.PreProgressInc(segment, ctx, 19))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The scope is committed before the segment is marked done.
                    __scopeCache_7.OnCommit();
                    goto case 19;

                case (int)19:
                    // Segment 8 is notified only after SegmentDone. Segments 15 and 17 end with
                    // the same call, so segment 8 hears from each of them.
                    segment.SegmentDone();
                    this._segments[8].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Waits a configured number of seconds, then builds an outgoing sync message from the
        /// activation message and the serialized context and sends it on ActionDirectBoundOutPort.
        /// It runs in the scope held by state manager 13 and commits it at the end.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment15(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = this._segments[15];
            // ctx and __scopeCache_9 are both _stateMgrs[13]; the utility object and the timeout
            // belong to that scope.
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13]));
            RunScript.__RunScript_root_0 __RunScript_rootCache_4 = ((RunScript.__RunScript_root_0)(this._stateMgrs[0]));
            RunScript.__RunScript_1 __RunScriptCache_3 = ((RunScript.__RunScript_1)(this._stateMgrs[1]));
            RunScript.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogicCache_8 = ((RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            RunScript.____scope6_13 __scopeCache_9 = ((RunScript.____scope6_13)(this._stateMgrs[13]));
            __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __messagetemp2_10;
            Microsoft.XLANGs.RuntimeTypes.EventData __eventdata_5;
            Microsoft.XLANGs.RuntimeTypes.EventData __eventdata_7;
            switch (segment.Progress)
            {
                case (int)0:
                    // Step 0 clears the utility field and marks the prologue complete.
                    __scopeCache_9.__UtilObjects = null;
                    ctx.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, ctx, 1))
                    {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)1:
                    // A new BuildingBlockUtils is kept in the scope until step 8 uses it to build
                    // the message, and is then dropped.
                    __scopeCache_9.__UtilObjects = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if (this.PostProgressInc(segment, ctx, 2))
                    {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)2:
                    if (!this.PreProgressInc(segment, ctx, 3))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[125], RunScript.__eventData[22], this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)3:
                    // The deadline is UtcNow plus the "SychronizationWait" app setting read as
                    // whole seconds, since TimeSpan(0, 0, 0, n) means 0 days, 0 hours, 0 minutes
                    // and n seconds. A setting of "30" gives a deadline 30 seconds ahead, and
                    // non-numeric text makes Convert.ToInt32 throw. The returned Guid is kept so
                    // steps 4 and 5 can find the same timer.
                    this.__timeout0__ = ((Microsoft.XLANGs.Core.Context)(__scopeCache_9)).PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan(0, 0, 0, System.Convert.ToInt32(__TransactAllActionSpecificLogicCache_8.__bbUtils.GetAppSettingsValue("SychronizationWait"))
                        )));
                    if (this.PostProgressInc(segment, ctx, 4))
                    {
                        goto case 4;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)4:
                    // The segment waits here: while no message is available for the timeout
                    // subscription it returns MayYield with progress still at 4. Each later call
                    // checks again, and only moves on once the timer has produced a message.
                    Microsoft.XLANGs.Core.Subscription __tmpSubscription_28 = base.LookupSubscription(this.__timeout0__);
                    Microsoft.XLANGs.Core.Segment __segmentCache_26 = segment;
                    RunScript.____scope6_13 __scopeCache_29;
                    __scopeCache_29 = __scopeCache_9;
                    Microsoft.XLANGs.Core.Envelope __envtmp2_27 = null;
                    if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(__tmpSubscription_28, __segmentCache_26, __scopeCache_29, out __envtmp2_27, RunScript._locations[6]))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (this.PostProgressInc(segment, ctx, 5))
                    {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)5:
                    // Once the timer has fired, its subscription is deleted, looked up again
                    // through the same Guid.
                    this.DeleteTimeout(base.LookupSubscription(this.__timeout0__));
                    if (this.PostProgressInc(segment, ctx, 6))
                    {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)6:
                    if (!this.PreProgressInc(segment, ctx, 7))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[126], RunScript.__eventData[23], this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)7:
                    if (!this.PreProgressInc(segment, ctx, 8))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[127], RunScript.__eventData[4], this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)8:
                    // The new message is created against the scope in state manager 7. It is
                    // filled from GetSyncMsgInstance, which takes the activation message's typed
                    // value and the serialized context.
                    __messagetemp2_10 = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("outgoingSyncMessage", __TransactAllActionSpecificLogicCache_8);
                    __messagetemp2_10.part.LoadFrom(null);
                    __messagetemp2_10.part.LoadFrom(__scopeCache_9.__UtilObjects.GetSyncMsgInstance(__RunScriptCache_3.__ActivationMessage.part.TypedValue, __scopeCache_9.__UtilObjects.SerializeObject(__TransactAllActionSpecificLogicCache_8.__ctx)));
                    // The utility object's last use was the line above, so it is released here.
                    if ((__scopeCache_9 != null))
                    {
                        __scopeCache_9.__UtilObjects = null;
                    }
                    // Any message already held in __outgoingSyncMessage is unreferenced before the
                    // field is replaced, and the new one is referenced right after. This order
                    // keeps each message's reference count matched to the field holding it.
                    if ((__TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage != null))
                    {
                        __TransactAllActionSpecificLogicCache_8.UnrefMessage(__TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage);
                    }
                    __TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage = __messagetemp2_10;
                    __TransactAllActionSpecificLogicCache_8.RefMessage(__TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage);
                    // Construction is marked complete only after the message is stored and
                    // referenced.
                    __TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage.ConstructionCompleteEvent();
                    if (this.PostProgressInc(segment, ctx, 9))
                    {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)9:
                    if (!this.PreProgressInc(segment, ctx, 10))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // An End|Construct event carries the finished outgoing message.
                    __eventdata_5 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __eventdata_5.Messages.Add(__TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage);
                    this.Tracker.FireEvent(RunScript.__eventLocations[128], __eventdata_5, this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)10:
                    if (!this.PreProgressInc(segment, ctx, 11))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[129], RunScript.__eventData[6], this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 11;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)11:
                    // The scope must reach pending commit before the send; on false the segment
                    // yields and retries step 11.
                    if (!((Microsoft.XLANGs.Core.Context)(__scopeCache_9)).PrepareToPendingCommit(segment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (this.PostProgressInc(segment, ctx, 12))
                    {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)12:
                    if (!this.PreProgressInc(segment, ctx, 13))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends on operation 1 with no correlation sets, flagged NextActivityPersists.
                    // Progress already points at step 13.
                    this.ActionDirectBoundOutPort.SendMessage(1
                            , __TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage, ((Microsoft.XLANGs.Core.Correlation[])(null))
                            , ((Microsoft.XLANGs.Core.Correlation[])(null)), __scopeCache_9, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // If the caller asked to stop on OutblockRequested, the segment returns that
                    // value right after the send. Because progress is 13, the next call fires the
                    // send event and does not send again.
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutblockRequested) 
                                == 0))
                    {
                        goto case 13;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutblockRequested;

                case (int)13:
                    if (!this.PreProgressInc(segment, ctx, 14))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The send event records both the message and the port name.
                    __eventdata_7 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __eventdata_7.Messages.Add(__TransactAllActionSpecificLogicCache_8.__outgoingSyncMessage);
                    __eventdata_7.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(RunScript.__eventLocations[130], __eventdata_7, this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)14:
                    // The same cleanup-then-commit sequence as in segment14; a false result yields
                    // and retries step 14.
                    if (!((Microsoft.XLANGs.Core.Context)(__scopeCache_9)).CleanupAndPrepareToCommit(segment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (this.PostProgressInc(segment, ctx, 15))
                    {
                        goto case 15;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)15:
                    if (!this.PreProgressInc(segment, ctx, 16))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    __scopeCache_9.OnCommit();
                    goto case 16;

                case (int)16:
                    // This segment also reports to segment 8 when done.
                    segment.SegmentDone();
                    this._segments[8].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Catch handler for the scope in state manager 13. It fires two tracking events between
        /// the begin and end catch-handler calls. Unlike the other segments it does not set
        /// PrologueCompleted and does not notify segment 8.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment16(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = this._segments[16];
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[13]));
            RunScript.____scope6_13 __scopeCache_14 = ((RunScript.____scope6_13)(this._stateMgrs[13]));
            switch (segment.Progress)
            {
                case (int)0:
                    // Opens catch handling for state manager 13; the same index is passed to
                    // OnEndCatchHandler at step 3.
                    base.OnBeginCatchHandler(13);
                    if (this.PostProgressInc(segment, ctx, 1))
                    {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)1:
                    if (!this.PreProgressInc(segment, ctx, 2))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The two tracking events are separate resumable steps, so a debugger break
                    // after the first one resumes at the second.
                    this.Tracker.FireEvent(RunScript.__eventLocations[131], RunScript.__eventData[24], this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)2:
                    if (!this.PreProgressInc(segment, ctx, 3))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[132], RunScript.__eventData[25], this._stateMgrs[13].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)3:
                    // Catch handling is closed before the segment is marked done.
                    base.OnEndCatchHandler(13, segment);
                    segment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Runs a child scope inside the transaction held by state manager 14. It creates the
        /// scope, starts it, yields while it runs, then calls Finally, commits the transaction and
        /// notifies segment 8.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment17(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = this._segments[17];
            Microsoft.XLANGs.Core.Context ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[14]));
            // This holds whatever _stateMgrs[15] contained when the call began. On a first run
            // step 2 replaces it; on a resumed call it is the instance that step 2 stored.
            RunScript.____scope7_15 __scopeCache_15 = ((RunScript.____scope7_15)(this._stateMgrs[15]));
            RunScript.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogicCache_18 = ((RunScript.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            RunScript.__Transaction_5_14 __TransactionCache_16 = ((RunScript.__Transaction_5_14)(this._stateMgrs[14]));
            switch (segment.Progress)
            {
                case (int)0:
                    ctx.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, ctx, 1))
                    {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)1:
                    if (!this.PreProgressInc(segment, ctx, 2))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[138], RunScript.__eventData[1], this._stateMgrs[14].TrackDataStream);
                    if (!base.IsDebugged)
                    {
                        goto case 2;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)2:
                    // The new scope is stored in _stateMgrs[15] so that a later call resuming at
                    // step 4 reads it back at the top of the method.
                    __scopeCache_15 = new RunScript.____scope7_15(this);
                    this._stateMgrs[15] = __scopeCache_15;
                    if (this.PostProgressInc(segment, ctx, 3))
                    {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)3:
                    ((Microsoft.XLANGs.Core.Context)(__TransactionCache_16)).StartContext(segment, __scopeCache_15);
                    // After the context is started and step 4 is recorded, the segment returns
                    // MayYield even on success, giving control back while the child scope runs.
                    // The next call resumes at step 4.
                    if (!this.PostProgressInc(segment, ctx, 4))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.MayYield;

                case (int)4:
                    if (!this.PreProgressInc(segment, ctx, 5))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[145], RunScript.__eventData[3], this._stateMgrs[14].TrackDataStream);
                    // Finally is called on the child scope right after the tracking event and
                    // before the transaction is cleaned up.
                    __scopeCache_15.Finally();
                    if (!base.IsDebugged)
                    {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;

                case (int)5:
                    // Cleanup runs on the transaction context, not the child scope; on false the
                    // segment yields and retries step 5.
                    if (!((Microsoft.XLANGs.Core.Context)(__TransactionCache_16)).CleanupAndPrepareToCommit(segment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.MayYield;
                    }
                    if (this.PostProgressInc(segment, ctx, 6))
                    {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;

                case (int)6:
                    if (!this.PreProgressInc(segment, ctx, 7))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The transaction in state manager 14 is committed before the segment is
                    // marked done.
                    __TransactionCache_16.OnCommit();
                    goto case 7;

                case (int)7:
                    // Like segments 14 and 15, this one ends by reporting to segment 8.
                    segment.SegmentDone();
                    this._segments[8].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }



        // Timeout hook.
        private System.Guid __timeout0__;
    }
}
