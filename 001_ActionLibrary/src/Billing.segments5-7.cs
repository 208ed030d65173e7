/*
 * Three resumable steps of the Billing service appear here, each run as a segment under the XLANGs
 * engine. Each one is a switch on its segment's Progress value and returns a StopConditions value,
 * so the engine can pause it, block it or stop it at a breakpoint and then enter it again at a
 * later step. segment5 runs in the parallel context held in state-manager slot 4. It checks the
 * activation message's IsDependentOnParent property and then does one of two things: it waits for
 * a Finish or Synchronize message from the parent, or it starts the transaction in slot 6. After
 * that it runs the action-specific transaction in slot 7 and the scope in slot 15. segment6 is the
 * body of the scope in slot 5, which builds and sends a self-Finish message, and segment7 is the
 * body of the transaction in slot 6, which rebuilds the sync message. segment5 returns Blocked
 * right after starting each child context, and both shown child segments end by calling
 * PredecessorDone on segment 5.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    
    
    #line 136 ".\Billing.odx"
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        #line 534 ".\Billing.odx"
        
        #line default
        
        #line 535 ".\Billing.odx"
        
        #line default
        
        /// <summary>
        /// Tracking payloads shared by all instances, picked by index when the segments fire
        /// Tracker events. The same entry is reused at several steps: for example, index 3 is fired
        /// just before each child context's Finally call, and index 1 is fired before several child
        /// contexts are created.
        /// </summary>
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        
        /// <summary>
        /// Static cached objects for the service; segment5 passes entry 5 to ListenForMessageId
        /// when it waits for the parent's Finish or Synchronize message.
        /// </summary>
        [System.NonSerialized()]
        private static Microsoft.XLANGs.Core.CachedObject[] _locations;
        
        /// <summary>
        /// Drives the parallel branch from start to end. Its state lives in the _stateMgrs slots
        /// and in the segment's Progress value, not in locals, because the method can return at
        /// almost any step and be called again. Each case passes the number of the step to run next
        /// to PreProgressInc or PostProgressInc, and a false result makes the method return Paused.
        /// Cases 8, 20, 25 and 29 start a child context and return Blocked, with the progress
        /// already set to the step that follows them. Only case 31 calls PredecessorDone on segment
        /// 4.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment5(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // The value the activation message's IsDependentOnParent property is compared against
            // in case 1; true means this instance waits on messages from its parent.
            bool dependsOnParent = true;
            Microsoft.XLANGs.Core.Envelope envPrecedenceIn = null;
            bool cPreFalse;
            // The segment's Progress value chooses the entry case below. Progress 0 starts the
            // segment from the beginning; any other value resumes it at that step.
            Microsoft.XLANGs.Core.Segment current = this._segments[5];
            // Slot 4 is used both as the context passed to the progress checks and, cast as
            // txn_0PARALLEL, as the owner of the received Finish and Sync messages.
            Microsoft.XLANGs.Core.Context __parentTxnContext = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            int ret;
            Billing.__Billing_root_0 txn_rootParent = ((Billing.__Billing_root_0)(this._stateMgrs[0]));
            Billing.__Billing_1 __txnPartnersParent = ((Billing.__Billing_1)(this._stateMgrs[1]));
            Billing.__TransactForParallelStatement_4 txn_0PARALLEL = ((Billing.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            // These casts read whatever the slots hold on entry. Cases 7, 19, 24 and 28 replace
            // slots 5, 6, 7 and 15 with new instances before starting them, so after a resume the
            // casts pick up the instance created earlier.
            Billing.____scope7_15 txn_scope7SubInstance_15 = ((Billing.____scope7_15)(this._stateMgrs[15]));
            Billing.____scope1_5 txn_scope1SubInstance_5 = ((Billing.____scope1_5)(this._stateMgrs[5]));
            Billing.__Transaction_3_6 txn_3SubInstance_6 = ((Billing.__Transaction_3_6)(this._stateMgrs[6]));
            Billing.__TransactAllActionSpecificLogic_7 txn_AllActionSpecificLogicSubInstance_7 = ((Billing.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            // Each case that fires a tracking event returns InBreakpoint when a debugger is
            // attached. Otherwise it jumps straight to the next case, so one call can run many
            // steps at once.
            switch (current.Progress) {
                case 0:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[45], __eventData[5], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 1;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 1:
                    // cPreFalse becomes true only when the property equals dependsOnParent (true).
                    // When it is false the method skips the whole listen branch and goes to case
                    // 18, which runs the slot-6 transaction; both branches meet again at case 22.
                    cPreFalse = (((bool)(__txnPartnersParent.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent)))) == dependsOnParent);
                    if ((!cPreFalse)) {
                        if ((!this.PostProgressInc(current, __parentTxnContext, 18))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 18;
                    }
                    if ((!this.PostProgressInc(current, __parentTxnContext, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[46], __eventData[9], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 3:
                    // The two subscriptions are listened to together. Whichever match arrives
                    // first is reported through ret as its index in this array: 0 for the Finish
                    // subscription and 1 for the Synchronize subscription.
                    Microsoft.XLANGs.Core.Subscription[] subscriptions = new Microsoft.XLANGs.Core.Subscription[2];
                    subscriptions[0] = __txnPartnersParent.__subWrapper5.getSubscription(((Microsoft.XLANGs.Core.Service)(this)));
                    subscriptions[1] = __txnPartnersParent.__subWrapper6.getSubscription(((Microsoft.XLANGs.Core.Service)(this)));
                    ret = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(subscriptions, current, ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)), out envPrecedenceIn, _locations[5]);
                    // A negative ret means nothing has arrived yet. The segment returns Blocked
                    // with Progress still at 3, so on the next entry the listen runs again.
                    if ((ret < 0)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((ret == 0)) {
                        // A Finish message held from an earlier receive is unreferenced first.
                        // This keeps the context's reference count balanced before the field is
                        // replaced and the new message is referenced.
                        if ((null != txn_0PARALLEL.__FinishMessageFromParent)) {
                            ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).UnrefMessage(txn_0PARALLEL.__FinishMessageFromParent);
                        }
                        txn_0PARALLEL.__FinishMessageFromParent = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromParent", txn_0PARALLEL);
                        ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).RefMessage(txn_0PARALLEL.__FinishMessageFromParent);
                        // Operation index 0 on the inbound port matches subscription 0. The
                        // received message is filed under the slot-4 context, and control then
                        // moves to the end-receive tracking in case 4.
                        this.ActionDirectBoundInPort.ReceiveMessage(0, envPrecedenceIn, txn_0PARALLEL.__FinishMessageFromParent, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])), current);
                        if ((!this.PostProgressInc(current, __parentTxnContext, 4))) {
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        goto case 4;
                    }
                    else {
                        if ((ret == 1)) {
                            // A Sync message is handled the same way as the Finish message: the
                            // old one is unreferenced, a new one is created and referenced, and
                            // the message is received on operation 1. The flow then goes through
                            // cases 13 to 17 and joins the shared path at case 22.
                            if ((null != txn_0PARALLEL.__SyncMessage)) {
                                ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).UnrefMessage(txn_0PARALLEL.__SyncMessage);
                            }
                            txn_0PARALLEL.__SyncMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", txn_0PARALLEL);
                            ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).RefMessage(txn_0PARALLEL.__SyncMessage);
                            this.ActionDirectBoundInPort.ReceiveMessage(1, envPrecedenceIn, txn_0PARALLEL.__SyncMessage, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])), current);
                            if ((!this.PostProgressInc(current, __parentTxnContext, 13))) {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                            }
                            goto case 13;
                        }
                    }
                    break;
                case 4:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[47], __eventData[2], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The end-of-receive tracking event lists the Finish message that was just
                    // received and names the inbound port. It is built fresh here rather than
                    // taken from __eventData, because it has to carry this instance's message.
                    Microsoft.XLANGs.RuntimeTypes.EventData finishReceiveEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    finishReceiveEvent.Messages.Add(txn_0PARALLEL.__FinishMessageFromParent);
                    finishReceiveEvent.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[48], finishReceiveEvent, this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 6:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[49], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 7:
                    // A new slot-5 scope is created and stored in _stateMgrs before it is started,
                    // so segment6, which reads slot 5, sees this instance.
                    txn_scope1SubInstance_5 = new Billing.____scope1_5(this);
                    this._stateMgrs[5] = txn_scope1SubInstance_5;
                    if ((!this.PostProgressInc(current, __parentTxnContext, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).StartContext(current, ((Microsoft.XLANGs.Core.Context)(txn_scope1SubInstance_5)));
                    if ((!this.PostProgressInc(current, __parentTxnContext, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Blocked is returned with progress already at 9. Execution continues at case
                    // 9 once the scope in slot 5 has run; segment6, the body of that scope, ends
                    // by calling PredecessorDone on segment 5.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 9:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[56], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    // Finally is called on the finished scope before moving on to terminate.
                    txn_scope1SubInstance_5.Finally();
                    if ((!this.IsDebugged)) {
                        goto case 10;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 10:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[57], __eventData[10], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 11;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 11:
                    // After receiving the parent's Finish, the instance asks for its own
                    // termination. The reason text is looked up by the resource key
                    // PARENT_FINISH_MESSAGE from the parallel context's resource manager. The
                    // segment is then marked done and the method returns Completed without
                    // reaching the shared steps from case 22 on.
                    this.RequestTerminate(((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)), txn_0PARALLEL.__resourceManager.ResolveString("PARENT_FINISH_MESSAGE"));
                    current.SegmentDone();
                    break;
                case 12:
                    if ((!this.PostProgressInc(current, __parentTxnContext, 16))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 16;
                case 13:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 14))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[58], __eventData[2], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 14;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 14:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 15))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData syncReceiveEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    syncReceiveEvent.Messages.Add(txn_0PARALLEL.__SyncMessage);
                    syncReceiveEvent.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[59], syncReceiveEvent, this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 15;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 15:
                    if ((!this.PostProgressInc(current, __parentTxnContext, 16))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 16;
                case 16:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 17))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[60], __eventData[11], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 17;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 17:
                    if ((!this.PostProgressInc(current, __parentTxnContext, 22))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 22;
                case 18:
                    // This is the entry point for instances that are not dependent on their parent
                    // (case 1 sends cPreFalse false here). The transaction in slot 6 runs instead
                    // of waiting for a message.
                    if ((!this.PreProgressInc(current, __parentTxnContext, 19))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[61], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 19;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 19:
                    // The new transaction is stored in slot 6 before StartContext, because
                    // segment7 reads slot 6 as its transaction context.
                    txn_3SubInstance_6 = new Billing.__Transaction_3_6(this);
                    this._stateMgrs[6] = txn_3SubInstance_6;
                    if ((!this.PostProgressInc(current, __parentTxnContext, 20))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 20;
                case 20:
                    ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).StartContext(current, ((Microsoft.XLANGs.Core.Context)(txn_3SubInstance_6)));
                    if ((!this.PostProgressInc(current, __parentTxnContext, 21))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Blocked with progress 21; segment7 ends the slot-6 transaction by calling
                    // PredecessorDone on segment 5.
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 21:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 22))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[66], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    txn_3SubInstance_6.Finally();
                    // The sync message that segment7 built in the slot-6 transaction is released
                    // and cleared after Finally. This drops that context's reference before moving
                    // on to case 22.
                    if (((null != txn_3SubInstance_6) 
                                && (null != txn_3SubInstance_6.__SyncMessage))) {
                        ((Microsoft.XLANGs.Core.Context)(txn_3SubInstance_6)).UnrefMessage(txn_3SubInstance_6.__SyncMessage);
                        txn_3SubInstance_6.__SyncMessage = null;
                    }
                    if ((!this.IsDebugged)) {
                        goto case 22;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 22:
                    // Both branches reach this point: the Sync path through case 17 and the
                    // independent path through case 21. Everything from here to case 31 runs on
                    // both.
                    if ((!this.PreProgressInc(current, __parentTxnContext, 23))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[67], __eventData[7], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 23;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 23:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 24))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[68], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 24;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 24:
                    // The action-specific transaction takes slot 7 and is started the same way as
                    // the other child contexts: create, store, start, return Blocked, then call
                    // Finally on resume.
                    txn_AllActionSpecificLogicSubInstance_7 = new Billing.__TransactAllActionSpecificLogic_7(this);
                    this._stateMgrs[7] = txn_AllActionSpecificLogicSubInstance_7;
                    if ((!this.PostProgressInc(current, __parentTxnContext, 25))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 25;
                case 25:
                    ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).StartContext(current, ((Microsoft.XLANGs.Core.Context)(txn_AllActionSpecificLogicSubInstance_7)));
                    if ((!this.PostProgressInc(current, __parentTxnContext, 26))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 26:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 27))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[143], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    txn_AllActionSpecificLogicSubInstance_7.Finally();
                    if ((!this.IsDebugged)) {
                        goto case 27;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 27:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 28))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[144], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 28;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 28:
                    // The scope in slot 15 is the last child context in the segment; case 30 calls
                    // Finally on it once the segment continues.
                    txn_scope7SubInstance_15 = new Billing.____scope7_15(this);
                    this._stateMgrs[15] = txn_scope7SubInstance_15;
                    if ((!this.PostProgressInc(current, __parentTxnContext, 29))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 29;
                case 29:
                    ((Microsoft.XLANGs.Core.Context)(txn_0PARALLEL)).StartContext(current, ((Microsoft.XLANGs.Core.Context)(txn_scope7SubInstance_15)));
                    if ((!this.PostProgressInc(current, __parentTxnContext, 30))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 30:
                    if ((!this.PreProgressInc(current, __parentTxnContext, 31))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[151], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    txn_scope7SubInstance_15.Finally();
                    if ((!this.IsDebugged)) {
                        goto case 31;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 31:
                    // Only this path tells segment 4 that its predecessor has finished; the method
                    // then returns Completed.
                    current.SegmentDone();
                    this._segments[4].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of the scope in slot 5, which segment5 starts in case 8. It builds a Finish message
        /// about this instance and sends it on the outbound port, then commits the scope. It ends
        /// by calling PredecessorDone on segment 5, which returned Blocked with progress 9 after
        /// starting this scope.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment6(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment current = this._segments[6];
            Microsoft.XLANGs.Core.Context scopeContext = (Microsoft.XLANGs.Core.Context)this._stateMgrs[5];
            Billing.__Billing_root_0 txn_rootParent = ((Billing.__Billing_root_0)(this._stateMgrs[0]));
            Billing.__Billing_1 __txnPartnersParent = ((Billing.__Billing_1)(this._stateMgrs[1]));
            Billing.____scope1_5 txn_scope1Parent = ((Billing.____scope1_5)(this._stateMgrs[5]));
            switch (current.Progress) {
                case 0:
                    // The XML proxy is created in the prologue and PrologueCompleted is set. Case
                    // 1 then gives the proxy an empty XmlDocument, which case 3 fills.
                    txn_scope1Parent.__finishMessageXml_1 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    scopeContext.PrologueCompleted = true;
                    if ((!this.PostProgressInc(current, scopeContext, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    txn_scope1Parent.__finishMessageXml_1.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if ((!this.PostProgressInc(current, scopeContext, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    if ((!this.PreProgressInc(current, scopeContext, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[52], __eventData[4], this._stateMgrs[5].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 3;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 3:
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish SelfFinishMessage_Out_1 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_1", txn_scope1Parent);
                    // The message body is loaded from fixed literal XML: an HwsMessage root with
                    // one Hws_Finish section whose ActionInstanceID element holds literal text.
                    // That text is not replaced with a real value anywhere in this method.
                    txn_scope1Parent.__finishMessageXml_1.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessageType=\'Hws_Finish\' x" +
                            "mlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    SelfFinishMessage_Out_1.part.LoadFrom(txn_scope1Parent.__finishMessageXml_1.UnderlyingXmlDocument);
                    // The temporary XML holder is cleared as soon as the message part has loaded
                    // from it, so the document is not kept in the scope's state.
                    if ((null != txn_scope1Parent)) {
                        txn_scope1Parent.__finishMessageXml_1 = null;
                    }
                    // The ScheduleInstanceID promoted property is copied from the activation
                    // message onto the outgoing Finish message.
                    SelfFinishMessage_Out_1.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__txnPartnersParent.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // The same pattern as elsewhere: unreference any earlier message in the field,
                    // store the new one, reference it, then mark construction complete before
                    // tracking it in case 4.
                    if ((null != txn_scope1Parent.__SelfFinishMessage_Out_1)) {
                        ((Microsoft.XLANGs.Core.Context)(txn_scope1Parent)).UnrefMessage(txn_scope1Parent.__SelfFinishMessage_Out_1);
                    }
                    txn_scope1Parent.__SelfFinishMessage_Out_1 = SelfFinishMessage_Out_1;
                    ((Microsoft.XLANGs.Core.Context)(txn_scope1Parent)).RefMessage(txn_scope1Parent.__SelfFinishMessage_Out_1);
                    txn_scope1Parent.__SelfFinishMessage_Out_1.ConstructionCompleteEvent();
                    if ((!this.PostProgressInc(current, scopeContext, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if ((!this.PreProgressInc(current, scopeContext, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData constructEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    constructEvent.Messages.Add(txn_scope1Parent.__SelfFinishMessage_Out_1);
                    this.Tracker.FireEvent(__eventLocations[53], constructEvent, this._stateMgrs[5].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                    if ((!this.PreProgressInc(current, scopeContext, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[54], __eventData[6], this._stateMgrs[5].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 6;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 6:
                    // The scope must reach a pending-commit state before the send. If it can't
                    // yet, the segment returns Blocked and tries this step again at progress 6.
                    if ((!scopeContext.PrepareToPendingCommit(current))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(current, scopeContext, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 7;
                case 7:
                    if ((!this.PreProgressInc(current, scopeContext, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The Finish message goes out on operation 0 of the outbound port with the
                    // NextActivityPersists flag. When the caller's stopOn includes OutgoingRqst,
                    // the method returns OutgoingRqst right after the send, with progress already
                    // at 8, instead of going straight on to the end-send tracking.
                    this.ActionDirectBoundOutPort.SendMessage(0, txn_scope1Parent.__SelfFinishMessage_Out_1, null, null, ((Microsoft.XLANGs.Core.Context)(txn_scope1Parent)), current, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) 
                                == 0)) {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 8:
                    if ((!this.PreProgressInc(current, scopeContext, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData sendEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    sendEvent.Messages.Add(txn_scope1Parent.__SelfFinishMessage_Out_1);
                    sendEvent.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[55], sendEvent, this._stateMgrs[5].TrackDataStream);
                    // After the send has been tracked, the outgoing message is unreferenced and
                    // its field is nulled, so the scope no longer holds it during commit.
                    if ((null != txn_scope1Parent)) {
                        if ((null != txn_scope1Parent.__SelfFinishMessage_Out_1)) {
                            ((Microsoft.XLANGs.Core.Context)(txn_scope1Parent)).UnrefMessage(txn_scope1Parent.__SelfFinishMessage_Out_1);
                            txn_scope1Parent.__SelfFinishMessage_Out_1 = null;
                        }
                    }
                    if ((!this.IsDebugged)) {
                        goto case 9;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 9:
                    // Commit runs in two steps. CleanupAndPrepareToCommit can return false, which
                    // gives Blocked and a retry at progress 9. OnCommit in case 10 then falls
                    // straight through to case 11 without a debugger check.
                    if ((!scopeContext.CleanupAndPrepareToCommit(current))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(current, scopeContext, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 10;
                case 10:
                    if ((!this.PreProgressInc(current, scopeContext, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    scopeContext.OnCommit();
                    goto case 11;
                case 11:
                    // Marking this segment done and calling PredecessorDone on segment 5 is what
                    // lets segment5 continue at case 9.
                    current.SegmentDone();
                    this._segments[5].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Body of the transaction in slot 6, which segment5 starts in case 20 for instances whose
        /// IsDependentOnParent property is not true. It takes a read lock and then a write lock,
        /// rebuilds the transaction's sync message from the activation message and commits. It ends
        /// by calling PredecessorDone on segment 5.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment7(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment current = this._segments[7];
            Microsoft.XLANGs.Core.Context transactionContext = (Microsoft.XLANGs.Core.Context)this._stateMgrs[6];
            Billing.__Billing_1 __txnPartnersParent = ((Billing.__Billing_1)(this._stateMgrs[1]));
            Billing.__TransactForParallelStatement_4 txn_0PARALLELParent = ((Billing.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            Billing.__Transaction_3_6 txn_3SubInstanceParent = ((Billing.__Transaction_3_6)(this._stateMgrs[6]));
            switch (current.Progress) {
                case 0:
                    // The read lock is taken before the write lock. If either lock can't be taken,
                    // the segment returns Blocked with progress unchanged, so the same lock is
                    // asked for again on the next entry.
                    if ((!((Microsoft.XLANGs.Core.Context)(txn_3SubInstanceParent)).LockRead(0, this._segments[7]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(current, transactionContext, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if ((!((Microsoft.XLANGs.Core.Context)(txn_3SubInstanceParent)).LockWrite(6, this._segments[7]))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(current, transactionContext, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    txn_3SubInstanceParent.__UtilObjects = null;
                    // The transaction starts out sharing the parallel context's Sync message
                    // reference. The null check is needed because on this path segment5 has not
                    // received a Sync message in case 3, so the field may be null.
                    txn_3SubInstanceParent.__SyncMessage = txn_0PARALLELParent.__SyncMessage;
                    if ((null != txn_3SubInstanceParent.__SyncMessage)) {
                        ((Microsoft.XLANGs.Core.Context)(txn_3SubInstanceParent)).RefMessage(txn_3SubInstanceParent.__SyncMessage);
                    }
                    transactionContext.PrologueCompleted = true;
                    if ((!this.PostProgressInc(current, transactionContext, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 3;
                case 3:
                    // A new BuildingBlockUtils helper is created in the transaction's state. Case
                    // 5 uses it once to build the sync message and then clears it.
                    txn_3SubInstanceParent.__UtilObjects = new global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if ((!this.PostProgressInc(current, transactionContext, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if ((!this.PreProgressInc(current, transactionContext, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[64], __eventData[4], this._stateMgrs[6].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 5;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 5:
                    __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize _syncResponse = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", txn_3SubInstanceParent);
                    // The new sync message part is loaded from whatever SetupSyncMsgInstance
                    // returns for the activation message's typed body. This replaces the reference
                    // copied from the parallel context in case 2.
                    _syncResponse.part.LoadFrom(txn_3SubInstanceParent.__UtilObjects.SetupSyncMsgInstance(__txnPartnersParent.__ActivationMessage.part.TypedValue));
                    if ((null != txn_3SubInstanceParent)) {
                        txn_3SubInstanceParent.__UtilObjects = null;
                    }
                    // The copied reference is unreferenced before the field is replaced, so each
                    // message's count in this context goes up by exactly one for each assignment.
                    if ((null != txn_3SubInstanceParent.__SyncMessage)) {
                        ((Microsoft.XLANGs.Core.Context)(txn_3SubInstanceParent)).UnrefMessage(txn_3SubInstanceParent.__SyncMessage);
                    }
                    txn_3SubInstanceParent.__SyncMessage = _syncResponse;
                    ((Microsoft.XLANGs.Core.Context)(txn_3SubInstanceParent)).RefMessage(txn_3SubInstanceParent.__SyncMessage);
                    ((Microsoft.XLANGs.Core.XMessage)(txn_3SubInstanceParent.__SyncMessage)).ConstructionCompleteEvent();
                    if ((!this.PostProgressInc(current, transactionContext, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if ((!this.PreProgressInc(current, transactionContext, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData constructEvent = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    constructEvent.Messages.Add(txn_3SubInstanceParent.__SyncMessage);
                    this.Tracker.FireEvent(__eventLocations[65], constructEvent, this._stateMgrs[6].TrackDataStream);
                    if ((!this.IsDebugged)) {
                        goto case 7;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                case 7:
                    // As in segment6, commit is split into a cleanup step, which can block and be
                    // retried, and OnCommit, which falls through directly to the final step.
                    if ((!((Microsoft.XLANGs.Core.Context)(txn_3SubInstanceParent)).CleanupAndPrepareToCommit(current))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(current, transactionContext, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if ((!this.PreProgressInc(current, transactionContext, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)(txn_3SubInstanceParent)).OnCommit();
                    goto case 9;
                case 9:
                    // Segment 5, which returned Blocked with progress 21 after starting this
                    // transaction, is notified here. Its case 21 then calls Finally and releases
                    // the sync message built above.
                    current.SegmentDone();
                    this._segments[5].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
