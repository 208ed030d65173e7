/*
 * Four resumable steps of the SMS adapter's workflow run here, each a method that switches on its
 * segment's Progress and falls through numbered cases. A method returns Paused, Blocked,
 * InBreakpoint or OutgoingRqst to stop early, and Completed when it finishes. segment17 fills
 * audit fields from a caught exception and the activation message, calls LogAuditMessage, commits
 * and signals segment 15. segment18 brackets compensation for state index 7 with tracking events.
 * segment19 waits out a configured delay, then builds a synchronization message from the
 * activation message and the serialized ctx, sends it and signals segment 5; segment20 is the
 * catch handler for that same scope.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks;

internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
{

    /// <summary>
    /// Subscription id of the delay timer posted in segment19 case 3. It is held as a field so that
    /// cases 4 and 5, which may run in a later call, look up and delete the same subscription.
    /// </summary>
    private System.Guid __timeout0__;
    /// <summary>
    /// Records an audit entry for an exception caught in the logic held at state index 7, which
    /// keeps it in __exp_0. Index 15 holds the audit variables, index 4 the sync message and index
    /// 1 the activation message and ctx. The number passed to PostProgressInc or PreProgressInc is
    /// always the next case, so a paused call resumes where it stopped.
    /// </summary>
    public StopConditions segment17(StopConditions stopOn)
    {
        Segment __segment = _segments[17];
        Context __context = (Context)_stateMgrs[15];
        ____scope4_15 c_scope = (____scope4_15)_stateMgrs[15];
        __TransactAllActionSpecificLogic_7 c_logic = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
        __TransactForParallelStatement_4 c_parallel = (__TransactForParallelStatement_4)_stateMgrs[4];
        __SMSAdapter_1 connector1_instance = (__SMSAdapter_1)_stateMgrs[1];

        switch (__segment.Progress)
        {
            case 0:
                // The five audit variables start as null. Cases 1 to 5 then give each one an empty
                // string, one per case, before cases 7 to 12 assign the real values.
                c_scope.__auditMsg = null;
                c_scope.__state = null;
                c_scope.__AuditMessageText = null;
                c_scope.__AuditMessageSource = null;
                c_scope.__AuditMessageDetail = null;
                __context.PrologueCompleted = true;

                // PostProgressInc runs after the step's work. On false the method returns Paused,
                // and a later call re-enters at case 1.
                if (PostProgressInc(__segment, __context, 1))
                {
                    goto case 1;
                }
                return StopConditions.Paused;
            case 1:

                c_scope.__auditMsg = "";
                if (PostProgressInc(__segment, __context, 2))
                {
                    goto case 2;
                }
                return StopConditions.Paused;
            case 2:

                c_scope.__state = "";
                if (PostProgressInc(__segment, __context, 3))
                {
                    goto case 3;
                }
                return StopConditions.Paused;
            case 3:

                c_scope.__AuditMessageText = "";
                if (PostProgressInc(__segment, __context, 4))
                {
                    goto case 4;
                }
                return StopConditions.Paused;
            case 4:

                c_scope.__AuditMessageSource = "";
                if (PostProgressInc(__segment, __context, 5))
                {
                    goto case 5;
                }
                return StopConditions.Paused;
            case 5:

                c_scope.__AuditMessageDetail = "";

                if (PostProgressInc(__segment, __context, 6))
                {
                    goto case 6;
                }
                return StopConditions.Paused;
            case 6:
                // PreProgressInc advances Progress before the tracking event fires, so a resumed
                // call begins at case 7.
                if (!PreProgressInc(__segment, __context, 7))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[160], __eventData[12], _stateMgrs[15].TrackDataStream);
                if (base.IsDebugged)
                {
                    // Under a debugger the method stops with InBreakpoint after the event, and
                    // Progress already points at case 7.
                    return StopConditions.InBreakpoint;
                }
                goto case 7;
            case 7:

                c_scope.__AuditMessageSource = "SMS ADAPTER ACTION";
                if (PostProgressInc(__segment, __context, 8))
                {
                    goto case 8;
                }
                return StopConditions.Paused;
            case 8:
                if (!PreProgressInc(__segment, __context, 9))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[161], __eventData[13], _stateMgrs[15].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 9;
            case 9:

                // The text ends with the ctx ActivityFlowID. For example, flow ID 42 gives "SMS
                // Adapter Action Exception for Service Request# 42".
                c_scope.__AuditMessageText = "SMS Adapter Action Exception for Service Request# " + connector1_instance.__ctx.ActivityFlowID;
                if (PostProgressInc(__segment, __context, 10))
                {
                    goto case 10;
                }
                return StopConditions.Paused;
            case 10:

                // Message and StackTrace of the caught exception go into the detail. __exp_0 is
                // cleared right after, so this case is the only place the exception is read.
                c_scope.__AuditMessageDetail = "EXCEPTION: " + c_logic.__exp_0.Message + " StackTrace: " + c_logic.__exp_0.StackTrace;
                c_logic.__exp_0 = null;

                if (PostProgressInc(__segment, __context, 11))
                {
                    goto case 11;
                }
                return StopConditions.Paused;
            case 11:

                c_scope.__state = "EXCEPTION";
                if (PostProgressInc(__segment, __context, 12))
                {
                    goto case 12;
                }
                return StopConditions.Paused;
            case 12:

                // Reads AuditMsg under HwsMessage/ActionSection/RunSMS of the activation message.
                // XPath string() yields an empty string when the node is absent.
                c_scope.__auditMsg = (string)Part.XPathLoad(connector1_instance.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='RunSMS' and namespace-uri()='']/*[local-name()='AuditMsg' and namespace-uri()=''])", typeof(System.String));
                if (PostProgressInc(__segment, __context, 13))
                {
                    goto case 13;
                }
                return StopConditions.Paused;
            case 13:
                if (!PreProgressInc(__segment, __context, 14))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[162], __eventData[19], _stateMgrs[15].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 14;
            case 14:

                // PrepareToPendingCommit must succeed before the audit call. On false the method
                // returns Blocked without advancing, so the next call retries case 14.
                if (!__context.PrepareToPendingCommit(__segment))
                {
                    return StopConditions.Blocked;
                }
                if (PostProgressInc(__segment, __context, 15))
                {
                    goto case 15;
                }
                return StopConditions.Paused;
            case 15:
                if (!PreProgressInc(__segment, __context, 16))
                {
                    return StopConditions.Paused;
                }
                // LogAuditMessage receives, in this order: source, text, the parallel scope's sync
                // message, detail, state, audit message and ctx. The audit variables are set to
                // null right after, and nothing later in this method reads them.
                base.ExecService(c_scope, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new System.Object[] {c_scope.__AuditMessageSource, c_scope.__AuditMessageText, c_parallel.__SyncMessage, c_scope.__AuditMessageDetail, c_scope.__state, c_scope.__auditMsg, connector1_instance.__ctx});

                c_scope.__AuditMessageDetail = null;

                c_scope.__AuditMessageSource = null;

                c_scope.__AuditMessageText = null;

                c_scope.__state = null;

                c_scope.__auditMsg = null;
                goto case 16;
            case 16:
                if (!PreProgressInc(__segment, __context, 17))
                {
                    return StopConditions.Paused;
                }
                // The end-of-call tracking event carries the same sync message that was passed to
                // the audit call.
                EventData __eventData1 = new EventData(Operation.End | Operation.Call);
                __eventData1.Messages.Add(c_parallel.__SyncMessage);
                Tracker.FireEvent(__eventLocations[163], __eventData1, _stateMgrs[15].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 17;
            case 17:
                // Cleanup and commit are split across cases 17 and 18. A Blocked result here, or a
                // pause before case 19, resumes at the half still to be done.
                if (!__context.CleanupAndPrepareToCommit(__segment))
                {
                    return StopConditions.Blocked;
                }
                if (PostProgressInc(__segment, __context, 18))
                {
                    goto case 18;
                }
                return StopConditions.Paused;
            case 18:
                if (!PreProgressInc(__segment, __context, 19))
                {
                    return StopConditions.Paused;
                }

                __context.OnCommit();
                goto case 19;
            case 19:

                // Marks this segment finished and tells segment 15 that a predecessor is done; the
                // break then leads to Completed.
                __segment.SegmentDone();
                _segments[15].PredecessorDone(this);
                break;
        }
        return StopConditions.Completed;
    }

    /// <summary>
    /// Compensation for state index 7: OnBeginCompensation opens it, two tracking events fire, and
    /// OnEndCompensation closes it. When OnEndCompensation returns true, the method returns
    /// Initialized instead of Completed.
    /// </summary>
    public StopConditions segment18(StopConditions stopOn)
    {
        Segment __segment = _segments[18];
        Context __context = (Context)_stateMgrs[7];

        switch (__segment.Progress)
        {
            case 0:
                OnBeginCompensation(7);
                if (PostProgressInc(__segment, __context, 1))
                {
                    goto case 1;
                }
                return StopConditions.Paused;
            case 1:
                if (!PreProgressInc(__segment, __context, 2))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[168], __eventData[25], _stateMgrs[7].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 2;
            case 2:
                if (!PreProgressInc(__segment, __context, 3))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[169], __eventData[26], _stateMgrs[7].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 3;
            case 3:
                if (OnEndCompensation(7, __segment))
                {
                    return StopConditions.Initialized;
                }
                break;
        }
        return StopConditions.Completed;
    }
    /// <summary>
    /// Body of the transaction scope at state index 16. It takes the utilities object and the
    /// current outgoing sync message from the activation instance and waits on a timer whose length
    /// comes from configuration. It then builds a new sync message and sends it.
    /// </summary>
    public StopConditions segment19(StopConditions stopOn)
    {
        Segment __segment = _segments[19];
        Context __context = (Context)_stateMgrs[16];

        __Transaction_10_16 c_body = (__Transaction_10_16)_stateMgrs[16];
        __SMSAdapter_1 connector1_instance = (__SMSAdapter_1)_stateMgrs[1];

        switch (__segment.Progress)
        {
            case 0:
                c_body.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                // The scope works on the object SaveObject returns for the instance's utilities,
                // stored as c_body.__Utils.
                c_body.__Utils = (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)__context.SaveObject(connector1_instance.__Utils, 0);
                c_body.__outgoingSyncMessage = connector1_instance.__outgoingSyncMessage;
                // A non-null copied message gets a reference on this context. Case 8 drops that
                // reference before the new message replaces it.
                if (c_body.__outgoingSyncMessage != null) __context.RefMessage(c_body.__outgoingSyncMessage);

                __context.PrologueCompleted = true;
                if (PostProgressInc(__segment, __context, 1))
                {
                    goto case 1;
                }
                return StopConditions.Paused;
            case 1:
                // The proxy gets a fresh XmlDocument here, which case 8 overwrites with the built
                // message's typed value.
                c_body.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                if (PostProgressInc(__segment, __context, 2))
                {
                    goto case 2;
                }
                return StopConditions.Paused;
            case 2:
                if (!PreProgressInc(__segment, __context, 3))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[174], __eventData[27], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 3;

            case 3:

                // The delay in seconds is the SychronizationWait app setting passed through
                // Convert.ToInt32. For example, "30" posts a timeout 30 seconds after UtcNow; a
                // value Convert.ToInt32 cannot convert throws here.
                __timeout0__ = __context.PostTimeout(System.DateTime.UtcNow.Add(new TimeSpan(0, 0, 0, Convert.ToInt32(c_body.__Utils.GetAppSettingsValue("SychronizationWait")))));
                if (PostProgressInc(__segment, __context, 4))
                {
                    goto case 4;
                }
                return StopConditions.Paused;
            case 4:
                // Returns Blocked until the timer's subscription yields a message, so the method
                // keeps re-entering at case 4 until the delay has passed.
                if (!PortBase.GetMessageIdForSubscription(LookupSubscription(__timeout0__), __segment, __context, out Envelope __env1__, _locations[6]))
                {
                    return StopConditions.Blocked;
                }
                if (PostProgressInc(__segment, __context, 5))
                {
                    goto case 5;
                }
                return StopConditions.Paused;
            case 5:
                // The timeout subscription is deleted once it has fired, using the id kept in
                // __timeout0__.
                DeleteTimeout(LookupSubscription(__timeout0__));
                if (PostProgressInc(__segment, __context, 6))
                {
                    goto case 6;
                }
                return StopConditions.Paused;
            case 6:
                if (!PreProgressInc(__segment, __context, 7))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[175], __eventData[28], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 7;
            case 7:
                if (!PreProgressInc(__segment, __context, 8))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[176], __eventData[4], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 8;
            case 8:
                // ctx is updated before serialization: status "success", previous action id from
                // HwsSection/ActionInstanceID, and previous action name. SerializeObject then
                // captures those values in the message built below.
                __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __temp_1 = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("outgoingSyncMessage", c_body);

                connector1_instance.__ctx.LastActionStatus = "success";

                connector1_instance.__ctx.PreviousZeroTouchActionID = (string)Part.XPathLoad(connector1_instance.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SMSAdapterAction']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()=''])", typeof(System.String));

                connector1_instance.__ctx.PreviousZeroTouchActionName = "Microsoft.Services.ZeroTouch.BuildingBlocks.SMSAdapter";

                // The part is first loaded with null, then with the document GetSyncMsgInstance
                // returns for the activation message's typed value and the serialized ctx.
                __temp_1.part.LoadFrom(null);
                __temp_1.part.LoadFrom(c_body.__Utils.GetSyncMsgInstance(connector1_instance.__ActivationMessage.part.TypedValue, c_body.__Utils.SerializeObject(connector1_instance.__ctx)));

                // __doc keeps the built XML so both debug log lines can print its OuterXml; case
                // 11 sets it to null after the second line.
                c_body.__doc.UnderlyingXmlDocument = __temp_1.part.TypedValue;

                c_body.__Utils.LogBuildingBlockDebugEvent("SMS Adapter sent outgoing sync message: " + c_body.__doc.UnderlyingXmlDocument.OuterXml);

                // Order of the swap: the old message's reference is released, then the new one is
                // referenced, then ConstructionCompleteEvent marks it built before case 9 tracks
                // it.
                if (c_body.__outgoingSyncMessage != null) __context.UnrefMessage(c_body.__outgoingSyncMessage);
                c_body.__outgoingSyncMessage = __temp_1;
                __context.RefMessage(c_body.__outgoingSyncMessage);
                ((XMessage)c_body.__outgoingSyncMessage).ConstructionCompleteEvent();
                if (PostProgressInc(__segment, __context, 9))
                {
                    goto case 9;
                }
                return StopConditions.Paused;
            case 9:
                if (!PreProgressInc(__segment, __context, 10))
                {
                    return StopConditions.Paused;
                }
                EventData __eventData9 = new EventData(Operation.End | Operation.Construct);
                __eventData9.Messages.Add(c_body.__outgoingSyncMessage);
                Tracker.FireEvent(__eventLocations[177], __eventData9, _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 10;
            case 10:
                if (!PreProgressInc(__segment, __context, 11))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[178], __eventData[12], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 11;
            case 11:

                c_body.__Utils.LogBuildingBlockDebugEvent("Approval Service sent Synchronization Message: " + c_body.__doc.UnderlyingXmlDocument.OuterXml);

                c_body.__doc = null;
                if (PostProgressInc(__segment, __context, 12))
                {
                    goto case 12;
                }
                return StopConditions.Paused;
            case 12:
                if (!PreProgressInc(__segment, __context, 13))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[179], __eventData[13], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 13;
            case 13:
                if (!PreProgressInc(__segment, __context, 14))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[180], __eventData[6], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 14;
            case 14:

                // PrepareToPendingCommit gates the send; a Blocked result leaves Progress at 14
                // for a retry.
                if (!__context.PrepareToPendingCommit(__segment))
                {
                    return StopConditions.Blocked;
                }
                if (PostProgressInc(__segment, __context, 15))
                {
                    goto case 15;
                }
                return StopConditions.Paused;
            case 15:
                if (!PreProgressInc(__segment, __context, 16))
                {
                    return StopConditions.Paused;
                }
                // Sends on operation 1 of ActionDirectBoundOutPort with NextActivityPersists. If
                // stopOn includes OutgoingRqst, the method returns that value with Progress
                // already at 16.
                ActionDirectBoundOutPort.SendMessage(1, c_body.__outgoingSyncMessage, null, null, __context, __segment, ActivityFlags.NextActivityPersists);
                if ((stopOn & StopConditions.OutgoingRqst) != 0)
                {
                    return StopConditions.OutgoingRqst;
                }
                goto case 16;
            case 16:
                if (!PreProgressInc(__segment, __context, 17))
                {
                    return StopConditions.Paused;
                }
                EventData __eventData18 = new EventData(Operation.End | Operation.SendMessage);
                __eventData18.Messages.Add(c_body.__outgoingSyncMessage);
                __eventData18.PortName = "ActionDirectBoundOutPort";
                Tracker.FireEvent(__eventLocations[181], __eventData18, _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 17;
            case 17:
                // Cleanup and commit are again split across two cases, so a stop at either point
                // resumes at the step still pending.
                if (!__context.CleanupAndPrepareToCommit(__segment))
                {
                    return StopConditions.Blocked;
                }
                if (PostProgressInc(__segment, __context, 18))
                {
                    goto case 18;
                }
                return StopConditions.Paused;
            case 18:
                if (!PreProgressInc(__segment, __context, 19))
                {
                    return StopConditions.Paused;
                }
                __context.OnCommit();
                goto case 19;
            case 19:
                __segment.SegmentDone();
                // Completion of this body is reported to segment 5.
                _segments[5].PredecessorDone(this);
                break;
        }
        return StopConditions.Completed;
    }
    /// <summary>
    /// Catch handler for the scope at state index 16. Between OnBeginCatchHandler and
    /// OnEndCatchHandler it only fires two tracking events, then marks the segment done without
    /// signalling any other segment.
    /// </summary>
    public StopConditions segment20(StopConditions stopOn)
    {
        Segment __segment = _segments[20];
        Context __context = (Context)_stateMgrs[16];

        switch (__segment.Progress)
        {
            case 0:
                OnBeginCatchHandler(16);
                if (PostProgressInc(__segment, __context, 1))
                {
                    goto case 1;
                }
                return StopConditions.Paused;
            case 1:
                if (!PreProgressInc(__segment, __context, 2))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[182], __eventData[21], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 2;
            case 2:
                if (!PreProgressInc(__segment, __context, 3))
                {
                    return StopConditions.Paused;
                }
                Tracker.FireEvent(__eventLocations[183], __eventData[24], _stateMgrs[16].TrackDataStream);
                if (base.IsDebugged)
                {
                    return StopConditions.InBreakpoint;
                }
                goto case 3;
            case 3:
                OnEndCatchHandler(16, __segment);
                __segment.SegmentDone();
                break;
        }

        return StopConditions.Completed;
    }
}
