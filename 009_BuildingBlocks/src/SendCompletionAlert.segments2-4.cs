/*
 * Three resumable step machines for one service instance are defined here, and each of them stores
 * its position in its segment's Progress value. A run jumps to the case named by that value, and
 * goto carries it through the later cases in order. PostProgressInc or PreProgressInc records the
 * next step; when either returns false the method returns Paused, and when a lock, message or
 * commit cannot proceed it returns Blocked. segment2 receives the activation message and sets up
 * working objects, segment3 builds a response message from a fixed XML template, and segment4
 * prepares alert objects and starts segments 5 and 27. State is shared through _stateMgrs, where
 * index 1 is the body scope each segment reads from and notifies via _segments[1].PredecessorDone
 * when finished.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.BizTalk.XLANGs.BTXEngine;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
internal sealed partial class SendCompletionAlert : BTXService
{
    
    
    
    /// <summary>
    /// Runs cases 0 to 25 of segment 2; a fresh run starts at 0 and a resumed run starts at
    /// whatever Progress last recorded, skipping steps already done.
    /// </summary>
    public StopConditions segment2(StopConditions stopOn)
    {
        // Stays null until case 12, where GetMessageId fills it with the envelope that
        // ReceiveMessage then reads.
        Envelope __tmpEnv = null;
        // _segments[2] and _stateMgrs[2] belong to this segment; index 1 is the body scope and
        // index 0 the root scope whose subscription is used in case 12.
        Segment __currseg = _segments[2];
        Context __currscope = (Context)_stateMgrs[2];
        // The same state manager as __currscope, cast to its scope type to reach its fields and
        // its LockWrite, SaveObject and commit methods.
        __TransactionForCreatingActionInstanceIdCorrelation_2 __scopex = (__TransactionForCreatingActionInstanceIdCorrelation_2)_stateMgrs[2];
        __SendCompletionAlert_1 __bodyScopeHolder_1 = (__SendCompletionAlert_1)_stateMgrs[1];
        __SendCompletionAlert_root_0 __rootScopeHolder_0 = (__SendCompletionAlert_root_0)_stateMgrs[0];
        EventData __ed1;
        // Example: if an earlier run stopped after PostProgressInc recorded 13, this run enters at
        // case 13 and does not wait for the activation message again.
        int __newStateId = __currseg.Progress;
        switch(__newStateId)
        {
            case 0:
                // Cases 0 to 9 each take write lock number 0 to 9 for this segment; a false result
                // returns Blocked before Progress moves, so the same lock is retried on the next
                // run.
                if (!__scopex.LockWrite(0, _segments[2]))
                    return StopConditions.Blocked;
                // Progress becomes 1 only after lock 0 is held; a false result pauses here, and
                // the next run starts at case 1 rather than taking lock 0 again.
                if (!PostProgressInc(__currseg, __currscope, 1))
                    return StopConditions.Paused;
            goto case 1;
            case 1:
                if (!__scopex.LockWrite(1, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 2))
                    return StopConditions.Paused;
            goto case 2;
            case 2:
                if (!__scopex.LockWrite(2, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 3))
                    return StopConditions.Paused;
            goto case 3;
            case 3:
                if (!__scopex.LockWrite(3, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 4))
                    return StopConditions.Paused;
            goto case 4;
            case 4:
                if (!__scopex.LockWrite(4, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 5))
                    return StopConditions.Paused;
            goto case 5;
            case 5:
                if (!__scopex.LockWrite(5, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 6))
                    return StopConditions.Paused;
            goto case 6;
            case 6:
                if (!__scopex.LockWrite(6, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 7))
                    return StopConditions.Paused;
            goto case 7;
            case 7:
                if (!__scopex.LockWrite(7, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 8))
                    return StopConditions.Paused;
            goto case 8;
            case 8:
                if (!__scopex.LockWrite(8, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 9))
                    return StopConditions.Paused;
            goto case 9;
            case 9:
                if (!__scopex.LockWrite(9, _segments[2]))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 10))
                    return StopConditions.Paused;
            goto case 10;
            case 10:
                // The scope takes its own counted reference to the body scope's activation
                // message, and case 12 releases that reference before replacing the message.
                __scopex.__ActivationMessage = __bodyScopeHolder_1.__ActivationMessage;
                if (__scopex.__ActivationMessage != null)
                    __scopex.RefMessage(__scopex.__ActivationMessage);
                // Each body-scope variable is stored through SaveObject under its own slot number,
                // 0 to 8 in the order written, and the returned object is cast back to the field's
                // type.
                __scopex.__ctx = (ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)__scopex.SaveObject(__bodyScopeHolder_1.__ctx,0);
                __scopex.__bbUtils = (ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)__scopex.SaveObject(__bodyScopeHolder_1.__bbUtils,1);
                __scopex.__currentMessageDoc = (XmlDocumentSerializationProxy)__scopex.SaveObject(__bodyScopeHolder_1.__currentMessageDoc,2);
                __scopex.__abortException = (BizTalk.Hws.TemplateExceptions.AbortException)__scopex.SaveObject(__bodyScopeHolder_1.__abortException,3);
                __scopex.__rollbackException = (BizTalk.Hws.TemplateExceptions.RollbackException)__scopex.SaveObject(__bodyScopeHolder_1.__rollbackException,4);
                __scopex.__resourceManager = (BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)__scopex.SaveObject(__bodyScopeHolder_1.__resourceManager,5);
                __scopex.__xmlDoc = (XmlDocumentSerializationProxy)__scopex.SaveObject(__bodyScopeHolder_1.__xmlDoc,6);
                __scopex.__exceptionRule = (ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule)__scopex.SaveObject(__bodyScopeHolder_1.__exceptionRule,7);
                __scopex.__exceptionObject = (Exception)__scopex.SaveObject(__bodyScopeHolder_1.__exceptionObject,8);
                // funclet - prolog
                __currscope.PrologueCompleted = true;
                // The prologue is marked complete before step 11 is recorded, so a resumed run at
                // case 11 or later does not copy the body-scope values again.
                if (!PostProgressInc(__currseg, __currscope, 11))
                    return StopConditions.Paused;
            goto case 11;
            case 11:
                // Unlike most steps, progress is recorded here before the work, so step 12 is
                // stored before the subscriptions below are built.
                if (!PreProgressInc(__currseg, __currscope, 12))
                    return StopConditions.Paused;
                // begin arm construction
                __bodyScopeHolder_1.__subWrapper1 = new SubscriptionWrapper(1, Guid.Empty, ActionDirectBoundInPort, 2, (Context)__rootScopeHolder_0);
                __bodyScopeHolder_1.__subWrapper2 = new SubscriptionWrapper(1, Guid.Empty, ActionDirectBoundInPort, 2, (Context)__rootScopeHolder_0);
                __bodyScopeHolder_1.__subWrapper3 = new SubscriptionWrapper(1, Guid.Empty, ActionDirectBoundInPort, 2, (Context)__rootScopeHolder_0);
                __bodyScopeHolder_1.__subWrapper4 = new SubscriptionWrapper(1, Guid.Empty, ActionDirectBoundInPort, 2, (Context)__rootScopeHolder_0);
                __bodyScopeHolder_1.__subWrapper8 = new SubscriptionWrapper(1, Guid.Empty, ActionInterruptPort, 0, (Context)__rootScopeHolder_0);
                // A single correlation, created with arguments 1 and 5, receives all five
                // subscriptions, and case 12 passes it to ReceiveMessage.
                __bodyScopeHolder_1.__corActionInstanceInterruptCorrelation = new Correlation(this, 1, 5);
                __bodyScopeHolder_1.__corActionInstanceInterruptCorrelation.AddSubscription(((__SendCompletionAlert_1)_stateMgrs[1]).__subWrapper1.getSubscription(this), __bodyScopeHolder_1);
                __bodyScopeHolder_1.__corActionInstanceInterruptCorrelation.AddSubscription(((__SendCompletionAlert_1)_stateMgrs[1]).__subWrapper2.getSubscription(this), __bodyScopeHolder_1);
                __bodyScopeHolder_1.__corActionInstanceInterruptCorrelation.AddSubscription(((__SendCompletionAlert_1)_stateMgrs[1]).__subWrapper3.getSubscription(this), __bodyScopeHolder_1);
                __bodyScopeHolder_1.__corActionInstanceInterruptCorrelation.AddSubscription(((__SendCompletionAlert_1)_stateMgrs[1]).__subWrapper4.getSubscription(this), __bodyScopeHolder_1);
                __bodyScopeHolder_1.__corActionInstanceInterruptCorrelation.AddSubscription(((__SendCompletionAlert_1)_stateMgrs[1]).__subWrapper8.getSubscription(this), __bodyScopeHolder_1);
                // Fires the tracking event for this step using event location 3 and event data 2
                // on this scope's tracking stream.
                Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[2].TrackDataStream);
                // end arm construction
                if (IsDebugged)
                    return StopConditions.InBreakpoint;
            goto case 12;
            case 12:
                // Waits on the root scope's subscription 0 for the activation envelope; while none
                // is available it returns Blocked with Progress still at 12.
                if (!ActionActivationPort.GetMessageId(__rootScopeHolder_0.__subWrapper0.getSubscription(this), __currseg, __scopex, out __tmpEnv))
                    return StopConditions.Blocked;
                // Releasing the previous reference before the new message object is created keeps
                // the scope's reference counts balanced across the replacement.
                if (__scopex.__ActivationMessage != null)
                    __scopex.UnrefMessage(__scopex.__ActivationMessage);
                __scopex.__ActivationMessage = new __messagetype_CompletionAlert_Hws_Activate(@"ActivationMessage", __scopex);
                __scopex.RefMessage(__scopex.__ActivationMessage);
                // Fills the new message from the envelope, passing the interrupt correlation built
                // in case 11 and this segment's scope.
                ActionActivationPort.ReceiveMessage(0,__tmpEnv,__scopex.__ActivationMessage,new Correlation[] { __bodyScopeHolder_1.__corActionInstanceInterruptCorrelation },(Context)_stateMgrs[2],__currseg);
                if (!PostProgressInc(__currseg, __currscope, 13))
                    return StopConditions.Paused;
            goto case 13;
            case 13:
                if (!PreProgressInc(__currseg, __currscope, 14))
                    return StopConditions.Paused;
                // begin user tracking
                __ed1 = new EventData(Operation.End | Operation.Receive);
                // The end-of-receive tracking event carries the activation message and the port
                // name, and it fires after step 14 is recorded.
                __ed1.Messages.Add(__scopex.__ActivationMessage);
                __ed1.PortName = @"ActionActivationPort";
                                Tracker.FireEvent(__eventLocations[4], __ed1, _stateMgrs[2].TrackDataStream);
                // end user tracking
                if (IsDebugged)
                    return StopConditions.InBreakpoint;
            goto case 14;
            case 14:
                // Cases 14 to 22 each replace one saved variable with a fresh instance, one per
                // case, so a pause resumes at the first object not yet created.
                __scopex.__ctx = new ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context();
                if (!PostProgressInc(__currseg, __currscope, 15))
                    return StopConditions.Paused;
            goto case 15;
            case 15:
                __scopex.__bbUtils = new ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                if (!PostProgressInc(__currseg, __currscope, 16))
                    return StopConditions.Paused;
            goto case 16;
            case 16:
                // Only the proxy's underlying document is replaced here; the proxy object itself
                // is the one saved in case 10.
                __scopex.__currentMessageDoc.UnderlyingXmlDocument = new XmlDocument();
                if (!PostProgressInc(__currseg, __currscope, 17))
                    return StopConditions.Paused;
            goto case 17;
            case 17:
                __scopex.__abortException = new BizTalk.Hws.TemplateExceptions.AbortException();
                if (!PostProgressInc(__currseg, __currscope, 18))
                    return StopConditions.Paused;
            goto case 18;
            case 18:
                __scopex.__rollbackException = new BizTalk.Hws.TemplateExceptions.RollbackException();
                if (!PostProgressInc(__currseg, __currscope, 19))
                    return StopConditions.Paused;
            goto case 19;
            case 19:
                __scopex.__resourceManager = new BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager();
                if (!PostProgressInc(__currseg, __currscope, 20))
                    return StopConditions.Paused;
            goto case 20;
            case 20:
                // As in case 16, the proxy saved in case 10 is kept and only its XmlDocument is
                // replaced.
                __scopex.__xmlDoc.UnderlyingXmlDocument = new XmlDocument();
                if (!PostProgressInc(__currseg, __currscope, 21))
                    return StopConditions.Paused;
            goto case 21;
            case 21:
                __scopex.__exceptionRule = new ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule();
                if (!PostProgressInc(__currseg, __currscope, 22))
                    return StopConditions.Paused;
            goto case 22;
            case 22:
                __scopex.__exceptionObject = new Exception();
                if (!PostProgressInc(__currseg, __currscope, 23))
                    return StopConditions.Paused;
            goto case 23;
            case 23:
                // Returns Blocked when the scope cannot prepare to commit, with Progress left at
                // 23 so the attempt is repeated.
                if (!__scopex.CleanupAndPrepareToCommit(__currseg))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 24))
                    return StopConditions.Paused;
            goto case 24;
            case 24:
                if (!PreProgressInc(__currseg, __currscope, 25))
                    return StopConditions.Paused;
                // Step 25 is recorded before OnCommit runs, so a run that resumes at case 25 goes
                // straight to finishing the segment.
                __scopex.OnCommit();
            goto case 25;
            case 25:
                // The segment is marked done first, and then segment 1 is told that this
                // predecessor has finished.
                __currseg.SegmentDone();
                _segments[1].PredecessorDone(this);
            break;
        }
        // Also reached when Progress matches no case, because the switch has no default branch.
        return StopConditions.Completed;
    }
    
    /// <summary>
    /// Builds the activation response for the body scope through steps 0 to 7 and follows the same
    /// pause, block and completion rules as segment2.
    /// </summary>
    public StopConditions segment3(StopConditions stopOn)
    {
        Segment __currseg = _segments[3];
        Context __currscope = (Context)_stateMgrs[3];
        ____scope0_3 __scopex = (____scope0_3)_stateMgrs[3];
        __SendCompletionAlert_1 __bodyScopeHolder_1 = (__SendCompletionAlert_1)_stateMgrs[1];
        switch(__currseg.Progress)
        {
            case 0:
                // A new proxy is created during the prologue, and case 1 gives it an empty
                // XmlDocument before the template is loaded into it in case 3.
                __scopex.__responseMessageXml = new XmlDocumentSerializationProxy();
                // funclet - prolog
                __currscope.PrologueCompleted = true;
                if (!PostProgressInc(__currseg, __currscope, 1))
                    return StopConditions.Paused;
            goto case 1;
            case 1:
                __scopex.__responseMessageXml.UnderlyingXmlDocument = new XmlDocument();
                if (!PostProgressInc(__currseg, __currscope, 2))
                    return StopConditions.Paused;
            goto case 2;
            case 2:
                if (!PreProgressInc(__currseg, __currscope, 3))
                    return StopConditions.Paused;
                Tracker.FireEvent(__eventLocations[10], __eventData[4], _stateMgrs[3].TrackDataStream);
                if (IsDebugged)
                    return StopConditions.InBreakpoint;
            goto case 3;
            case 3:
                // begin expression shape
                __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __tmpMsg0 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1",__bodyScopeHolder_1);
                // The template's element values are fixed placeholder text; the identifiers this
                // response carries come from the promoted properties copied below.
                __scopex.__responseMessageXml.UnderlyingXmlDocument.LoadXml(@"<ns0:HwsMessage xmlns:ns0='http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse'> <HwsSection HwsMessageType='Hws_ActivateResponse'>  <ActivityFlowID>ActivityFlowID_0</ActivityFlowID> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> <ActivityModelInstanceID>ActivityModelInstanceID_0</ActivityModelInstanceID> <ParentActionInstanceID>ParentActionInstanceID_0</ParentActionInstanceID> </HwsSection> </ns0:HwsMessage>");
                // The parsed template becomes the message part, after which the proxy field is set
                // to null so the document is no longer held by the scope.
                __tmpMsg0.part.LoadFrom(__scopex.__responseMessageXml.UnderlyingXmlDocument);
                // Free doc to be GC'ed and decrease memory pressure.
                if (__scopex != null)
                    __scopex.__responseMessageXml = null;
                // Four properties are copied from the body scope's activation message to the
                // response: ScheduleInstanceID, ParentInstanceID, ActivityModelInstanceID and
                // ActivityFlowID, each cast to string.
                __tmpMsg0.SetPropertyValue(typeof(BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (string)__bodyScopeHolder_1.__ActivationMessage.GetPropertyValueThrows(typeof(BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
                __tmpMsg0.SetPropertyValue(typeof(BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), (string)__bodyScopeHolder_1.__ActivationMessage.GetPropertyValueThrows(typeof(BizTalk.Hws.HwsPromotedProperties.ParentInstanceID)));
                __tmpMsg0.SetPropertyValue(typeof(BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), (string)__bodyScopeHolder_1.__ActivationMessage.GetPropertyValueThrows(typeof(BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID)));
                __tmpMsg0.SetPropertyValue(typeof(BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), (string)__bodyScopeHolder_1.__ActivationMessage.GetPropertyValueThrows(typeof(BizTalk.Hws.HwsPromotedProperties.ActivityFlowID)));
                // Any earlier response held by the body scope loses its reference before the new
                // one is stored and referenced, keeping the count at one reference per stored
                // message.
                if (__bodyScopeHolder_1.__ResponseMessage_1 != null)
                    __bodyScopeHolder_1.UnrefMessage(__bodyScopeHolder_1.__ResponseMessage_1);
                __bodyScopeHolder_1.__ResponseMessage_1 = __tmpMsg0;
                __bodyScopeHolder_1.RefMessage(__bodyScopeHolder_1.__ResponseMessage_1);
                // Construction of the response is signalled only after its part and all four
                // properties are set.
                __bodyScopeHolder_1.__ResponseMessage_1.ConstructionCompleteEvent();
                // end expression shape
                if (!PostProgressInc(__currseg, __currscope, 4))
                    return StopConditions.Paused;
            goto case 4;
            case 4:
                if (!PreProgressInc(__currseg, __currscope, 5))
                    return StopConditions.Paused;
                // begin user tracking
                EventData __ed0 = new EventData(Operation.End | Operation.Send);
                __ed0.Messages.Add(__bodyScopeHolder_1.__ResponseMessage_1);
                                Tracker.FireEvent(__eventLocations[11], __ed0, _stateMgrs[3].TrackDataStream);
                // end user tracking
                if (IsDebugged)
                    return StopConditions.InBreakpoint;
            goto case 5;
            case 5:
                // Returns Blocked when the scope cannot prepare to commit, leaving Progress at 5
                // for a retry.
                if (!__scopex.CleanupAndPrepareToCommit(__currseg))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 6))
                    return StopConditions.Paused;
            goto case 6;
            case 6:
                if (!PreProgressInc(__currseg, __currscope, 7))
                    return StopConditions.Paused;
                // Step 7 is recorded before OnCommit, so resuming at case 7 only finishes the
                // segment.
                __scopex.OnCommit();
            goto case 7;
            case 7:
                // Marks this segment done and then notifies segment 1.
                __currseg.SegmentDone();
                _segments[1].PredecessorDone(this);
            break;
        }
        return StopConditions.Completed;
    }
    
    /// <summary>
    /// Sets up alert objects for a parallel step, starts segments 5 and 27, and after it is resumed
    /// it fires closing tracking, commits and reports to segment 1.
    /// </summary>
    public StopConditions segment4(StopConditions stopOn)
    {
        Segment __currseg = _segments[4];
        Context __currscope = (Context)_stateMgrs[4];
        __TransactForParallelStatement_4 __scopex = (__TransactForParallelStatement_4)_stateMgrs[4];
        __SendCompletionAlert_1 __bodyScopeHolder_1 = (__SendCompletionAlert_1)_stateMgrs[1];
        switch(__currseg.Progress)
        {
            case 0:
                // The two alert fields are cleared first, and the prologue then copies four
                // messages from the body scope, taking a reference on each one that is not null.
                __scopex.__completionAlertMessages = null;
                __scopex.__currentAlertMessage = null;
                __scopex.__FinishMessageFromParent = __bodyScopeHolder_1.__FinishMessageFromParent;
                if (__scopex.__FinishMessageFromParent != null)
                    __scopex.RefMessage(__scopex.__FinishMessageFromParent);
                // Only the resource manager is stored through SaveObject, in slot 0; the four
                // messages are shared by reference instead.
                __scopex.__resourceManager = (BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)__scopex.SaveObject(__bodyScopeHolder_1.__resourceManager,0);
                __scopex.__SyncMessage = __bodyScopeHolder_1.__SyncMessage;
                if (__scopex.__SyncMessage != null)
                    __scopex.RefMessage(__scopex.__SyncMessage);
                __scopex.__FinishMessageFromSelf = __bodyScopeHolder_1.__FinishMessageFromSelf;
                if (__scopex.__FinishMessageFromSelf != null)
                    __scopex.RefMessage(__scopex.__FinishMessageFromSelf);
                __scopex.__InterruptMessage = __bodyScopeHolder_1.__InterruptMessage;
                if (__scopex.__InterruptMessage != null)
                    __scopex.RefMessage(__scopex.__InterruptMessage);
                // funclet - prolog
                __currscope.PrologueCompleted = true;
                if (!PostProgressInc(__currseg, __currscope, 1))
                    return StopConditions.Paused;
            goto case 1;
            case 1:
                // Cases 1 and 2 create the alert collection and the current alert message as
                // separate steps, so a pause between them does not recreate the first.
                __scopex.__completionAlertMessages = new ZeroTouch.ZeroTouchActionParameters.CompletionAlert();
                if (!PostProgressInc(__currseg, __currscope, 2))
                    return StopConditions.Paused;
            goto case 2;
            case 2:
                __scopex.__currentAlertMessage = new ZeroTouch.ZeroTouchActionParameters.CompletionAlertMessage();
                if (!PostProgressInc(__currseg, __currscope, 3))
                    return StopConditions.Paused;
            goto case 3;
            case 3:
                if (!PreProgressInc(__currseg, __currscope, 4))
                    return StopConditions.Paused;
                // begin user tracking
                Tracker.FireEvent(__eventLocations[44], __eventData[8], _stateMgrs[4].TrackDataStream);
                // end user tracking
                if (IsDebugged)
                    return StopConditions.InBreakpoint;
            goto case 4;
            case 4:
                // Both child segments are started together in a single call, and Progress moves to
                // 5 only afterwards.
                __currseg.RunSegments(new Segment[2] {_segments[5], _segments[27]}, this);
                if (!PostProgressInc(__currseg, __currscope, 5))
                    return StopConditions.Paused;
            // Returns Blocked even when the step succeeded, so this segment stops here; its next
            // run enters at case 5 and does not start the children again.
            return StopConditions.Blocked;
            case 5:
                if (!PreProgressInc(__currseg, __currscope, 6))
                    return StopConditions.Paused;
                // begin user tracking
                Tracker.FireEvent(__eventLocations[45], __eventData[29], _stateMgrs[4].TrackDataStream);
                // end user tracking
                if (IsDebugged)
                    return StopConditions.InBreakpoint;
            goto case 6;
            case 6:
                // Returns Blocked when the scope cannot prepare to commit, leaving Progress at 6
                // so the attempt is repeated.
                if (!__scopex.CleanupAndPrepareToCommit(__currseg))
                    return StopConditions.Blocked;
                if (!PostProgressInc(__currseg, __currscope, 7))
                    return StopConditions.Paused;
            goto case 7;
            case 7:
                if (!PreProgressInc(__currseg, __currscope, 8))
                    return StopConditions.Paused;
                // Step 8 is recorded before OnCommit, so a run that resumes at case 8 goes
                // directly to completion.
                __scopex.OnCommit();
            goto case 8;
            case 8:
                // Marks this segment done and then notifies segment 1, matching the way segments 2
                // and 3 finish.
                __currseg.SegmentDone();
                _segments[1].PredecessorDone(this);
            break;
        }
        return StopConditions.Completed;
    }
}
}
