/*
 * Runs three resumable steps of the Audit process, each a switch over its segment's saved Progress
 * so the runtime can call it again and continue at the step where it stopped. Steps record
 * progress with PostProgressInc or PreProgressInc and return Paused when that call fails, Blocked
 * when a lock, message or commit preparation is not ready, and InBreakpoint under a debugger.
 * segment2 takes write locks, copies the outer scope's variables into its transaction scope,
 * subscribes the action ports to one correlation, receives the activation message and resets the
 * variables. segment3 builds the activation response from a fixed XML template plus properties of
 * the activation message, and segment4 starts segments 5 and 29 and waits on them. Each ends by
 * committing its context, marking itself done and calling PredecessorDone on segment 1.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /// <summary>
        /// Each case is one step; a Blocked or Paused return leaves Progress at the step that must
        /// run next, so earlier steps are not repeated on the next call.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment2(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Envelope envMsg = null;
            Microsoft.XLANGs.Core.Segment segment = this._segments[2];
            // The state manager at index 2 serves as both the commit context here and the scope
            // state on the next line; both casts refer to the same object.
            Microsoft.XLANGs.Core.Context currContext = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[2]));
            __Audit_root_0 __Audit_root_0_state = ((__Audit_root_0)(this._stateMgrs[0]));
            __TransactionForCreatingActionInstanceIdCorrelation_2 __TransactionForCreatingActionInstanceIdCorrelation_2_state = ((__TransactionForCreatingActionInstanceIdCorrelation_2)(this._stateMgrs[2]));
            __Audit_1 __Audit_1_state = ((__Audit_1)(this._stateMgrs[1]));
            Microsoft.XLANGs.RuntimeTypes.EventData dat;
            switch (segment.Progress) {
                case 0:
                    // Cases 0 to 8 take write locks 0 to 8, one per step. If lock k is held
                    // elsewhere the method returns Blocked with Progress still k, so the retry
                    // starts at that lock and keeps the ones already taken.
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(0L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(1L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(2L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(3L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(4L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(5L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(6L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(7L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if (!__TransactionForCreatingActionInstanceIdCorrelation_2_state.LockWrite(8L, this._segments[2])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 9;
                case 9:
                    // The activation message reference is shared with the outer scope and
                    // referenced again through this context so that the scope keeps its own count;
                    // a null message is copied without referencing.
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage = __Audit_1_state.__ActivationMessage;
                    if ((__TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage != null)) {
                        currContext.RefMessage(__TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage);
                    }
                    // Each outer variable is passed through SaveObject under its own slot, 0 to 7,
                    // and the returned object is cast back to the variable's type before it is
                    // stored in this scope.
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__auditMessages = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessages)(currContext.SaveObject(__Audit_1_state.__auditMessages, 0)));
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__currentAuditMessage = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessage)(currContext.SaveObject(__Audit_1_state.__currentAuditMessage, 1)));
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__abortException = ((Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)(currContext.SaveObject(__Audit_1_state.__abortException, 2)));
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__rollbackException = ((Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)(currContext.SaveObject(__Audit_1_state.__rollbackException, 3)));
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__resourceManager = ((Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)(currContext.SaveObject(__Audit_1_state.__resourceManager, 4)));
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(currContext.SaveObject(__Audit_1_state.__bbUtils, 5)));
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__ctx = ((Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context)(currContext.SaveObject(__Audit_1_state.__ctx, 6)));
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__exceptionObject = ((System.Exception)(currContext.SaveObject(__Audit_1_state.__exceptionObject, 7)));
                    // The prologue is marked complete only after every outer variable has been
                    // brought into this scope.
                    currContext.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, currContext, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    // Progress becomes 11 before the setup below, so when the method returns
                    // InBreakpoint the next call goes straight to the receive and does not build
                    // the subscriptions again.
                    if (!this.PreProgressInc(segment, currContext, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Four wrappers watch ActionDirectBoundInPort and one watches
                    // ActionInterruptPort. They are stored on the outer scope state, not this
                    // transaction scope, so they stay reachable after this segment commits.
                    __Audit_1_state.__subWrapper1 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, __Audit_root_0_state);
                    __Audit_1_state.__subWrapper2 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, __Audit_root_0_state);
                    __Audit_1_state.__subWrapper3 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, __Audit_root_0_state);
                    __Audit_1_state.__subWrapper4 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 2, __Audit_root_0_state);
                    __Audit_1_state.__subWrapper8 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionInterruptPort, 0, __Audit_root_0_state);
                    // The correlation is created on the outer scope, gets all five subscriptions,
                    // and is then handed to the activation receive in case 11, so messages on both
                    // ports are matched through it.
                    __Audit_1_state.__corActionInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 1, 5);
                    // This reads the subscription back through the state manager at index 1, which
                    // is the same object as __Audit_1_state.
                    __Audit_1_state.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__Audit_1)(this._stateMgrs[1])).__subWrapper1.getSubscription(this))), __Audit_1_state);
                    __Audit_1_state.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__Audit_1)(this._stateMgrs[1])).__subWrapper2.getSubscription(this))), __Audit_1_state);
                    __Audit_1_state.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__Audit_1)(this._stateMgrs[1])).__subWrapper3.getSubscription(this))), __Audit_1_state);
                    __Audit_1_state.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__Audit_1)(this._stateMgrs[1])).__subWrapper4.getSubscription(this))), __Audit_1_state);
                    __Audit_1_state.__corActionInstanceInterruptCorrelation.AddSubscription(((Microsoft.XLANGs.Core.CorrelationClient)(((__Audit_1)(this._stateMgrs[1])).__subWrapper8.getSubscription(this))), __Audit_1_state);
                    this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventLocations[3], Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventData[2], this._stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 11;
                case 11:
                    // Waits for the activation message through the root subscription; until one is
                    // available the method returns Blocked with Progress still 11, and on success
                    // envMsg holds the message.
                    if (!this.ActionActivationPort.GetMessageId(__Audit_root_0_state.__subWrapper0.getSubscription(this), segment, currContext, out envMsg)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // The previous reference is released before the field is replaced, so a
                    // repeated receive leaves the reference count balanced.
                    if ((__TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage != null)) {
                        currContext.UnrefMessage(__TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage);
                    }
                    // The new message is owned by this transaction scope and is filled by
                    // ReceiveMessage from envMsg on the following lines.
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage = new __messagetype_AuditAction_Hws_Activate("ActivationMessage", __TransactionForCreatingActionInstanceIdCorrelation_2_state);
                    currContext.RefMessage(__TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage);
                    // Passing the correlation here ties the subscriptions from case 10 to this
                    // received message.
                    this.ActionActivationPort.ReceiveMessage(0, envMsg, __TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage, new Microsoft.XLANGs.Core.Correlation[1] {
                                __Audit_1_state.__corActionInstanceInterruptCorrelation}, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[2])), segment);
                    // Progress moves to 12 only after the message is received and referenced, so a
                    // pause here does not repeat the receive.
                    if (this.PostProgressInc(segment, currContext, 12)) {
                        goto case 12;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 12:
                    if (!this.PreProgressInc(segment, currContext, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The tracking event records a receive that also starts the process, with the
                    // activation message and its port name.
                    dat = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)((Microsoft.XLANGs.RuntimeTypes.Operation.Receive | Microsoft.XLANGs.RuntimeTypes.Operation.Start))));
                    dat.Messages.Add(__TransactionForCreatingActionInstanceIdCorrelation_2_state.__ActivationMessage);
                    dat.PortName = "ActionActivationPort";
                    this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventLocations[4], dat, this._stateMgrs[2].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    // Cases 13 to 20 replace each variable copied in at case 9 with a fresh
                    // instance, one per step, so a resumed call does not create the same object
                    // twice.
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__auditMessages = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessages();
                    if (this.PostProgressInc(segment, currContext, 14)) {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 14:
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__currentAuditMessage = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessage();
                    if (this.PostProgressInc(segment, currContext, 15)) {
                        goto case 15;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 15:
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__abortException = new Microsoft.BizTalk.Hws.TemplateExceptions.AbortException();
                    if (this.PostProgressInc(segment, currContext, 16)) {
                        goto case 16;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__rollbackException = new Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException();
                    if (this.PostProgressInc(segment, currContext, 17)) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 17:
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__resourceManager = new Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager();
                    if (this.PostProgressInc(segment, currContext, 18)) {
                        goto case 18;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 18:
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__bbUtils = new Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if (this.PostProgressInc(segment, currContext, 19)) {
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 19:
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__ctx = new Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context();
                    if (this.PostProgressInc(segment, currContext, 20)) {
                        goto case 20;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                    __TransactionForCreatingActionInstanceIdCorrelation_2_state.__exceptionObject = new System.Exception();
                    if (this.PostProgressInc(segment, currContext, 21)) {
                        goto case 21;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 21:
                    // If the scope cannot yet prepare to commit, the method returns Blocked with
                    // Progress 21 and the check is retried on the next call.
                    if (!currContext.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 22)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 22;
                case 22:
                    // Progress is set to 23 before OnCommit, so a later call for this segment goes
                    // to the finishing step and not back into the commit.
                    if (!this.PreProgressInc(segment, currContext, 23)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    currContext.OnCommit();
                    goto case 23;
                case 23:
                    // Marking the segment done and then calling PredecessorDone lets segment 1
                    // learn that this step of its work has finished.
                    segment.SegmentDone();
                    this._segments[1].PredecessorDone(this);
                    break;
            }
            // A Progress value outside 0 to 23 matches no case and the method returns Completed
            // without doing any work.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Builds the activation response in its own scope; the message is stored on the outer
        /// scope state so it remains available after this scope commits.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment3(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[3];
            Microsoft.XLANGs.Core.Context currContext = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[3]));
            // The same state manager, index 3, serves as the context on the line above and as the
            // scope state here.
            ____scope0_3 __scope0_3_state = ((____scope0_3)(this._stateMgrs[3]));
            __Audit_1 __Audit_1_state = ((__Audit_1)(this._stateMgrs[1]));
            switch (segment.Progress) {
                case 0:
                    // The serialization proxy is created in step 0 and its XmlDocument in step 1,
                    // each kept as its own resumable step.
                    __scope0_3_state.__responseMessageXml = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    currContext.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, currContext, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    __scope0_3_state.__responseMessageXml.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (!this.PostProgressInc(segment, currContext, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(segment, currContext, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Progress is already 3 when the tracking event fires, so returning
                    // InBreakpoint here lets the next call go straight to building the message.
                    this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventLocations[10], Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventData[4], this._stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The message gets the name ResponseMessage_1 and the outer scope state, which
                    // ties its lifetime to that scope rather than to this one.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1", __Audit_1_state);
                    // The body comes from a fixed template whose element values are placeholders
                    // such as ActivityFlowID_0; only the promoted properties set below carry
                    // values from the activation message.
                    __scope0_3_state.__responseMessageXml.UnderlyingXmlDocument.LoadXml("<ns0:HwsMessage xmlns:ns0=\'http://schemas.microsoft.com/Hws/2003/Hws_ActivateRespon" +
                            "se\'> <HwsSection HwsMessageType=\'Hws_ActivateResponse\'>  <ActivityFlowID>ActivityF" +
                            "lowID_0</ActivityFlowID> <ActionInstanceID>ActionInstanceID_0</ActionInstanceI" +
                            "D> <ActivityModelInstanceID>ActivityModelInstanceID_0</ActivityModelInstanceID>" +
                            " <ParentActionInstanceID>ParentActionInstanceID_0</ParentActionInstanceID> </Hw" +
                            "sSection> </ns0:HwsMessage>");
                    __ResponseMessage.part.LoadFrom(__scope0_3_state.__responseMessageXml.UnderlyingXmlDocument);
                    // The proxy is cleared once its XML has been loaded into the message part, so
                    // the document is not kept in the scope state.
                    if ((__scope0_3_state != null)) {
                        __scope0_3_state.__responseMessageXml = null;
                    }
                    // The four promoted properties are read from the activation message on the
                    // outer scope state with GetPropertyValueThrows, cast to string and set on the
                    // response.
                    __ResponseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__Audit_1_state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    __ResponseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), ((string)(__Audit_1_state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID)))));
                    __ResponseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), ((string)(__Audit_1_state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID)))));
                    __ResponseMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID), ((string)(__Audit_1_state.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityFlowID)))));
                    // Any earlier response message is released before the new one is stored and
                    // referenced, keeping one counted reference on the outer scope.
                    if ((__Audit_1_state.__ResponseMessage_1 != null)) {
                        __Audit_1_state.UnrefMessage(__Audit_1_state.__ResponseMessage_1);
                    }
                    __Audit_1_state.__ResponseMessage_1 = __ResponseMessage;
                    __Audit_1_state.RefMessage(__Audit_1_state.__ResponseMessage_1);
                    // Construction is reported complete only after the body and all four
                    // properties are in place; all of case 3 is one step, and Progress moves to 4
                    // after it.
                    __Audit_1_state.__ResponseMessage_1.ConstructionCompleteEvent();
                    if (!this.PostProgressInc(segment, currContext, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!this.PreProgressInc(segment, currContext, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The event records the construct with the finished response message attached.
                    Microsoft.XLANGs.RuntimeTypes.EventData dat = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)((Microsoft.XLANGs.RuntimeTypes.Operation.Construct | Microsoft.XLANGs.RuntimeTypes.Operation.Start))));
                    dat.Messages.Add(__Audit_1_state.__ResponseMessage_1);
                    this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventLocations[11], dat, this._stateMgrs[3].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    // If the scope is not ready to commit, the method returns Blocked with
                    // Progress 5 and tries again on the next call.
                    if (!currContext.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(segment, currContext, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Progress is 7 before OnCommit runs, so a later call only finishes the
                    // segment.
                    currContext.OnCommit();
                    goto case 7;
                case 7:
                    segment.SegmentDone();
                    // Segment 1 is told this predecessor has finished, as segment2 does.
                    this._segments[1].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Starts two segments from a scope that holds the outer messages and resource manager,
        /// waits, then commits and reports back to segment 1.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment4(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = this._segments[4];
            Microsoft.XLANGs.Core.Context currContext = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            // The state manager at index 4 serves as both the context and this scope's state.
            __TransactForParallelStatement_4 __TransactForParallelStatement_4_state = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
            __Audit_1 __Audit_1_state = ((__Audit_1)(this._stateMgrs[1]));
            switch (segment.Progress) {
                case 0:
                    // Four messages are taken from the outer scope and referenced through this
                    // context, each only if it is not null, and the resource manager goes through
                    // SaveObject slot 0.
                    __TransactForParallelStatement_4_state.__FinishMessageFromParent = __Audit_1_state.__FinishMessageFromParent;
                    if ((__TransactForParallelStatement_4_state.__FinishMessageFromParent != null)) {
                        currContext.RefMessage(__TransactForParallelStatement_4_state.__FinishMessageFromParent);
                    }
                    __TransactForParallelStatement_4_state.__resourceManager = ((Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager)(currContext.SaveObject(__Audit_1_state.__resourceManager, 0)));
                    __TransactForParallelStatement_4_state.__SyncMessage = __Audit_1_state.__SyncMessage;
                    if ((__TransactForParallelStatement_4_state.__SyncMessage != null)) {
                        currContext.RefMessage(__TransactForParallelStatement_4_state.__SyncMessage);
                    }
                    __TransactForParallelStatement_4_state.__FinishMessageFromSelf = __Audit_1_state.__FinishMessageFromSelf;
                    if ((__TransactForParallelStatement_4_state.__FinishMessageFromSelf != null)) {
                        currContext.RefMessage(__TransactForParallelStatement_4_state.__FinishMessageFromSelf);
                    }
                    __TransactForParallelStatement_4_state.__InterruptMessage = __Audit_1_state.__InterruptMessage;
                    if ((__TransactForParallelStatement_4_state.__InterruptMessage != null)) {
                        currContext.RefMessage(__TransactForParallelStatement_4_state.__InterruptMessage);
                    }
                    // The prologue is marked complete after all four messages and the resource
                    // manager are in this scope.
                    currContext.PrologueCompleted = true;
                    if (!this.PostProgressInc(segment, currContext, 1)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(segment, currContext, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventLocations[43], Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventData[8], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    // Segments 5 and 29 are started from this segment. Progress is then set to 3
                    // and the method returns Blocked, so this segment does nothing more until it
                    // is called again, and that call starts at case 3.
                    segment.RunSegments(new Microsoft.XLANGs.Core.Segment[2] {
                                this._segments[5],
                                this._segments[29]}, this);
                    if (!this.PostProgressInc(segment, currContext, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    if (!this.PreProgressInc(segment, currContext, 4)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Progress is 4 when this second tracking event fires, so an InBreakpoint
                    // return resumes at the commit preparation.
                    this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventLocations[44], Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__eventData[29], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 4;
                case 4:
                    // Blocked here leaves Progress at 4, so commit preparation is retried on the
                    // next call.
                    if (!currContext.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!this.PostProgressInc(segment, currContext, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(segment, currContext, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Progress is set to 6 before OnCommit, so the next call only marks the
                    // segment done.
                    currContext.OnCommit();
                    goto case 6;
                case 6:
                    segment.SegmentDone();
                    // Like the other two steps, this one finishes by telling segment 1 that one of
                    // its predecessors is done.
                    this._segments[1].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
