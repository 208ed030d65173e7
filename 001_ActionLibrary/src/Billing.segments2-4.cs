/*
 * Runs three resumable steps of the Billing service, each a switch on segment.Progress that picks
 * up at the step last recorded for it. segment2 works in the transactional context held at
 * _stateMgrs[2]: it locks that context, copies shared objects from body_1, registers five
 * subscriptions on an interrupt correlation, receives the activation message, then creates new
 * helper objects and commits. segment3 builds an activate-response message from an XML template,
 * copies four promoted properties onto it from the activation message and stores it on body_1.
 * segment4 copies four messages and the resource manager into its own context, starts segments 5
 * and 19, and commits once it is resumed after them. All three methods end by marking their
 * segment done and calling PredecessorDone on _segments[1], so _segments and _stateMgrs must hold
 * the same index layout for every method here.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Steps run in order through goto case, so a fresh call with Progress 0 runs through to
        /// case 17 unless a check stops it early. Each early return leaves Progress at the last
        /// recorded step, and the next call re-enters the switch there.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Filled only by GetMessageId at case 8 and then handed to ReceiveMessage; it stays
            // null on every other path.
            Microsoft.XLANGs.Core.Envelope __envelopeVariable = null;
            Microsoft.XLANGs.Core.Segment segment = _segments[2];
            // context and tx are the same object, _stateMgrs[2], cast two ways: context drives
            // progress and the prologue flag, and tx holds the transaction's copies of the
            // variables.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[2];
            // body is the root state at _stateMgrs[0]. Only its subscription wrappers are used
            // here, as the owner of the five new wrappers and as the source of the activation
            // subscription.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0 body = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_root_0)_stateMgrs[0];
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 body_1 = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)_stateMgrs[1];
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactionForCreatingActionInstanceIdCorrelation_2 tx = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactionForCreatingActionInstanceIdCorrelation_2)_stateMgrs[2];
            Microsoft.XLANGs.RuntimeTypes.EventData __event_data;
            switch (segment.Progress)
            {
                // Cases 0 to 5 take write locks 0 to 5 on the transactional context one at a time,
                // advancing Progress after each. If a lock is refused, Blocked is returned and the
                // next call retries that same lock, so locks already taken are not requested
                // again.
                case 0:
                    if (((Microsoft.XLANGs.Core.Context)tx).LockWrite(0, _segments[2]) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 1) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (((Microsoft.XLANGs.Core.Context)tx).LockWrite(1, _segments[2]) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 2) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (((Microsoft.XLANGs.Core.Context)tx).LockWrite(2, _segments[2]) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 3) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (((Microsoft.XLANGs.Core.Context)tx).LockWrite(3, _segments[2]) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 4) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (((Microsoft.XLANGs.Core.Context)tx).LockWrite(4, _segments[2]) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 5) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (((Microsoft.XLANGs.Core.Context)tx).LockWrite(5, _segments[2]) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 6) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    // The transaction takes its own reference to body_1's activation message,
                    // adding a RefMessage only when it is not null. Case 8 later drops that
                    // reference before putting a newly received message in its place.
                    tx.__ActivationMessage = body_1.__ActivationMessage;
                    if (tx.__ActivationMessage != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)tx).RefMessage(tx.__ActivationMessage);
                    }
                    // Slots 0 to 4 of SaveObject match the five objects below in order. Cases 10
                    // to 14 then replace each tx copy with a fresh instance.
                    tx.__abortException = ((Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)(((Microsoft.XLANGs.Core.Context)tx).SaveObject(body_1.__abortException, 0)));
                    tx.__rollbackException = ((Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)(((Microsoft.XLANGs.Core.Context)tx).SaveObject(body_1.__rollbackException, 1)));
                    tx.__resourceManager = ((Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)(((Microsoft.XLANGs.Core.Context)tx).SaveObject(body_1.__resourceManager, 2)));
                    tx.__utilObjects = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(((Microsoft.XLANGs.Core.Context)tx).SaveObject(body_1.__utilObjects, 3)));
                    tx.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)(((Microsoft.XLANGs.Core.Context)tx).SaveObject(body_1.__ctx, 4)));
                    // Marked only after every shared value has been copied in, so the prologue is
                    // complete before the body steps start.
                    context.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, context, 7) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                // PreProgressInc records the next case, here 8, before the step runs. A return of
                // InBreakpoint below therefore resumes at case 8 and does not repeat the
                // subscription setup.
                case 7:
                    if (this.PreProgressInc(segment, context, 8) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Four wrappers are created on ActionDirectBoundInPort and one on
                    // ActionInterruptPort, all with body as their owner. Each one's subscription
                    // is added to the correlation created next.
                    body_1.__subWrapper1 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, body);
                    body_1.__subWrapper2 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, body);
                    body_1.__subWrapper3 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, body);
                    body_1.__subWrapper4 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, body);
                    body_1.__subWrapper8 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionInterruptPort, 0, body);
                    // The correlation is built and all five subscriptions are attached before the
                    // activation receive. It is then passed to ReceiveMessage at case 8 through
                    // the Correlation array.
                    body_1.__corActionInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(((Microsoft.XLANGs.Core.Service)(this)), 1, 5);
                    body_1.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(_stateMgrs[1])).__subWrapper1.getSubscription(((Microsoft.XLANGs.Core.Service)(this))))), body_1);
                    body_1.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(_stateMgrs[1])).__subWrapper2.getSubscription(((Microsoft.XLANGs.Core.Service)(this))))), body_1);
                    body_1.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(_stateMgrs[1])).__subWrapper3.getSubscription(((Microsoft.XLANGs.Core.Service)(this))))), body_1);
                    body_1.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(_stateMgrs[1])).__subWrapper4.getSubscription(((Microsoft.XLANGs.Core.Service)(this))))), body_1);
                    body_1.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)(_stateMgrs[1])).__subWrapper8.getSubscription(((Microsoft.XLANGs.Core.Service)(this))))), body_1);

                    // Tracking event for this point in the flow. When a debugger is attached, the
                    // method returns InBreakpoint here.
                    this.Tracker.FireEvent(__eventLocations[3], __eventData[2], _stateMgrs[2].TrackDataStream);

                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    // Asks ActionActivationPort for a message that matches the root's subscription
                    // 0. Without one, Blocked is returned and Progress stays at 8, so the next
                    // call asks again.
                    if (this.ActionActivationPort.GetMessageId(body.__subWrapper0.getSubscription((Microsoft.XLANGs.Core.Service)this), segment, ((Microsoft.XLANGs.Core.Context)tx), out __envelopeVariable) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // The previous activation message, either copied in at case 6 or left from an
                    // earlier attempt, is released before its reference is overwritten, so its
                    // count on tx stays balanced.
                    if (tx.__ActivationMessage != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)tx).UnrefMessage(tx.__ActivationMessage);
                    }
                    // A new empty message named ActivationMessage is created in tx and referenced
                    // before ReceiveMessage fills it from the envelope. This order means the
                    // message is already held when the runtime writes into it.
                    tx.__ActivationMessage = new __messagetype_Bill_Hws_Activate("ActivationMessage", tx);
                    ((Microsoft.XLANGs.Core.Context)tx).RefMessage(tx.__ActivationMessage);
                    this.ActionActivationPort.ReceiveMessage(0, __envelopeVariable, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(tx.__ActivationMessage)), new Microsoft.XLANGs.Core.Correlation[] {
                            body_1.__corActionInstanceInterruptCorrelation}, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[2])), segment);
                    if (this.PostProgressInc(segment, context, 9) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    if (this.PreProgressInc(segment, context, 10) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Receive tracking event that lists the activation message and the port name.
                    // It runs after the receive has been recorded at step 9.
                    __event_data = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __event_data.Messages.Add(tx.__ActivationMessage);
                    __event_data.PortName = "ActionActivationPort";

                    this.Tracker.FireEvent(__eventLocations[4], __event_data, _stateMgrs[2].TrackDataStream);

                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    // Cases 10 to 14 each replace one object saved at case 6 with a new instance,
                    // one per step, so a pause between steps does not repeat a step that has
                    // already finished.
                    tx.__abortException = new Microsoft.BizTalk.Hws.TemplateExceptions.AbortException();
                    if (this.PostProgressInc(segment, context, 11) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    tx.__rollbackException = new Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException();
                    if (this.PostProgressInc(segment, context, 12) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 12;
                case 12:
                    tx.__resourceManager = new Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager();
                    if (this.PostProgressInc(segment, context, 13) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 13;
                case 13:
                    tx.__utilObjects = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if (this.PostProgressInc(segment, context, 14) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 14;
                case 14:
                    tx.__ctx = new Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context();
                    if (this.PostProgressInc(segment, context, 15) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                // If cleanup or commit preparation cannot finish, Blocked is returned and case 15
                // runs again on the next call. Only after it succeeds does case 16 call OnCommit.
                case 15:
                    if (((Microsoft.XLANGs.Core.Context)tx).CleanupAndPrepareToCommit(segment) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 16) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 16;
                case 16:
                    if (this.PreProgressInc(segment, context, 17) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)tx).OnCommit();
                    goto case 17;
                // Completion is reported to _segments[1], the parent sequence, which can then go
                // on to its next step.
                case 17:
                    // Parent region Done from sequence segment 
                    segment.SegmentDone();
                    _segments[1].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                // Any Progress past 17 means the segment has already finished, so it returns
                // Completed without running anything again.
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
        }

        /// <summary>
        /// Uses the scope state at _stateMgrs[3] for the temporary XML proxy, but stores the
        /// finished response on body_1 so the message outlives this scope.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = _segments[3];
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[3];
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 body_1 = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)_stateMgrs[1];
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope0_3 body = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.____scope0_3)_stateMgrs[3];
            switch (segment.Progress)
            {
                case 0:
                    // The serialization proxy and, at case 1, its XmlDocument are created in
                    // separate steps. Case 3 depends on both being present before it can load the
                    // template.
                    body.__responseMessageXml = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    context.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, context, 1) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    body.__responseMessageXml.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(segment, context, 2) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (this.PreProgressInc(segment, context, 3) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    // Tracking event before the response is built. When a debugger is attached,
                    // the method returns InBreakpoint and resumes at case 3.
                    this.Tracker.FireEvent(__eventLocations[10], __eventData[4], _stateMgrs[3].TrackDataStream);

                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The message is created with body_1 as its context under the name
                    // ResponseMessage_1, matching the body_1 field it is assigned to further down.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __tempMsg = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1", body_1);
                    // Loads a fixed template whose four ID elements hold placeholder text. The IDs
                    // from the activation message are set only as promoted properties below and
                    // are not written into this XML.
                    body.__responseMessageXml.UnderlyingXmlDocument.LoadXml("<ns0:HwsMessage xmlns:ns0=\'http://schemas.microsoft.com/Hws/2003/Hws_ActivateResponse\'> <HwsSection HwsMessageType=\'Hws_ActivateResponse\'>  <ActivityFlowID>ActivityFlowID_0</ActivityFlowID> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> <ActivityModelInstanceID>ActivityModelInstanceID_0</ActivityModelInstanceID> <ParentActionInstanceID>ParentActionInstanceID_0</ParentActionInstanceID> </HwsSection> </ns0:HwsMessage>");
                    __tempMsg.part.LoadFrom(body.__responseMessageXml.UnderlyingXmlDocument);
                    // After the part has loaded the document, the proxy is cleared so the scope
                    // state no longer keeps the XmlDocument.
                    if (body != null)
                    {
                        body.__responseMessageXml = null;
                    }
                    // Copies ScheduleInstanceID, ParentInstanceID, ActivityModelInstanceID and
                    // ActivityFlowID from the activation message that segment2 received. This step
                    // reads body_1.__ActivationMessage, so it needs that field to be set.
                    __tempMsg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(body_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    __tempMsg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), ((string)(body_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID)))));
                    __tempMsg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), ((string)(body_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID)))));
                    __tempMsg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), ((string)(body_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID)))));
                    // Any earlier response is released before the new one replaces it, and the new
                    // one is then referenced and marked as fully constructed.
                    if (body_1.__ResponseMessage_1 != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)body_1).UnrefMessage(body_1.__ResponseMessage_1);
                    }
                    body_1.__ResponseMessage_1 = __tempMsg;
                    ((Microsoft.XLANGs.Core.Context)body_1).RefMessage(body_1.__ResponseMessage_1);
                    ((Microsoft.XLANGs.Core.XMessage)body_1.__ResponseMessage_1).ConstructionCompleteEvent();
                    if (this.PostProgressInc(segment, context, 4) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (this.PreProgressInc(segment, context, 5) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send tracking event that lists the response message. This method only
                    // records it; the message itself is held on body_1.
                    Microsoft.XLANGs.RuntimeTypes.EventData __event_data = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __event_data.Messages.Add(body_1.__ResponseMessage_1);

                    this.Tracker.FireEvent(__eventLocations[11], __event_data, _stateMgrs[3].TrackDataStream);

                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // Cleanup and commit follow the same order as in segment2: a Blocked result
                    // repeats case 5, and OnCommit runs only after the progress to step 7 has been
                    // recorded.
                    if (((Microsoft.XLANGs.Core.Context)body).CleanupAndPrepareToCommit(segment) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 6) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (this.PreProgressInc(segment, context, 7) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)body).OnCommit();
                    goto case 7;
                case 7:
                    // Parent region Done from sequence segment 
                    segment.SegmentDone();
                    // The scope reports completion to _segments[1] in the same way as segment2.
                    _segments[1].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
        }

        /// <summary>
        /// Holds the messages used by the two branches it starts, in its own context at
        /// _stateMgrs[4], and commits only after it is called again once they are done.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment4(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = _segments[4];
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1 body_1 = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__Billing_1)_stateMgrs[1];
            Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4 body = (Microsoft.Services.ZeroTouch.BuildingBlocks.Billing.__TransactForParallelStatement_4)_stateMgrs[4];
            switch (segment.Progress)
            {
                case 0:
                    // Each of the four messages is copied from body_1 and referenced in body only
                    // when it is not null, so a message that has not been set stays null here as
                    // well.
                    body.__FinishMessageFromParent = body_1.__FinishMessageFromParent;
                    if (body.__FinishMessageFromParent != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)body).RefMessage(body.__FinishMessageFromParent);
                    }
                    // The resource manager is saved into slot 0 of this context, the only object
                    // saved here.
                    body.__resourceManager = ((Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)(((Microsoft.XLANGs.Core.Context)body).SaveObject(body_1.__resourceManager, 0)));
                    body.__SyncMessage = body_1.__SyncMessage;
                    if (body.__SyncMessage != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)body).RefMessage(body.__SyncMessage);
                    }
                    body.__FinishMessageFromSelf = body_1.__FinishMessageFromSelf;
                    if (body.__FinishMessageFromSelf != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)body).RefMessage(body.__FinishMessageFromSelf);
                    }
                    body.__InterruptMessage = body_1.__InterruptMessage;
                    if (body.__InterruptMessage != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)body).RefMessage(body.__InterruptMessage);
                    }
                    context.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, context, 1) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (this.PreProgressInc(segment, context, 2) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    // Tracking event before the branches start. When a debugger is attached, the
                    // method returns InBreakpoint and resumes at case 2.
                    this.Tracker.FireEvent(__eventLocations[43], __eventData[8], _stateMgrs[4].TrackDataStream);

                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // Starts segments 5 and 19 in one RunSegments call and then records step 3. It
                    // returns Blocked on purpose so that this segment waits, and the next call
                    // enters at case 3.
                    segment.RunSegments(new Microsoft.XLANGs.Core.Segment[] {
                                _segments[5],
                                _segments[19]}, ((Microsoft.XLANGs.Core.Service)(this)));
                    if (this.PostProgressInc(segment, context, 3) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Invoking subsegments
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    if (this.PreProgressInc(segment, context, 4) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    // Tracking event fired on re-entry after the branches, before cleanup and
                    // commit.
                    this.Tracker.FireEvent(__eventLocations[44], __eventData[23], _stateMgrs[4].TrackDataStream);

                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 4;
                case 4:
                    // A Blocked result from CleanupAndPrepareToCommit repeats case 4. Once it
                    // succeeds, case 5 records step 6 and calls OnCommit.
                    if (((Microsoft.XLANGs.Core.Context)body).CleanupAndPrepareToCommit(segment) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, context, 5) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (this.PreProgressInc(segment, context, 6) == false)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)body).OnCommit();
                    goto case 6;
                case 6:
                    // Parent region Done from sequence segment 
                    segment.SegmentDone();
                    // Reports completion to the parent at _segments[1]. Any Progress past 6 falls
                    // to the default case and returns Completed.
                    _segments[1].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
                default:
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
        }
    }
}
