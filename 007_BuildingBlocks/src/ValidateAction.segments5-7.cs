/*
 * Runs three resumable step machines of the ValidateAction service. Each one switches on its
 * segment's Progress, so a call can return early and later re-enter at the same case. segment5
 * tests the activation message's IsDependentOnParent property. If it is true, segment5 waits for a
 * finish or a sync message on ActionDirectBoundInPort, and a finish leads into the scope segment6
 * runs and then to termination. If it is false, segment5 starts the transaction segment7 runs to
 * build a sync message. Surviving paths start two more scopes in turn and notify _segments[4].
 * State passes through the _stateMgrs slots, and segment6 and segment7 report back via
 * _segments[5].
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    
    
    internal sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /// <summary>
        /// Each case is one step. After a step the code either jumps to the next case or returns a
        /// StopConditions value, and a later call resumes at the case held in segment.Progress.
        /// This method returns 512 when a progress call fails, 256 after a tracking event while
        /// debugged, 4 after a negative listen result or right after starting a child context, and
        /// 64 from the common tail.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment5(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // Filled by ListenForMessageId in case 3 with the envelope of the matching
            // subscription and handed straight to ReceiveMessage; as a local it lives only for
            // this call.
            Microsoft.XLANGs.Core.Envelope tokenEnvelope_5_6 = null;
            Microsoft.XLANGs.Core.Segment segment = _segments[5];
            // The context for progress bookkeeping is slot 4, the same object cast below as the
            // parallel-statement state manager, whose TrackDataStream every tracking event here
            // uses.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_root_0 __ValidateAction_root_0_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_root_0)(_stateMgrs[0]));
            // Slots 13, 7, 6 and 5 are read here but replaced with new instances in cases 28, 24,
            // 19 and 7. The locals are reassigned at the same time, so later steps in the same
            // call use the new objects, and a resumed call reloads them from the slots.
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope5_13 ____scope5_13_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope5_13)(_stateMgrs[13]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactAllActionSpecificLogic_7)(_stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__Transaction_3_6 __Transaction_3_6_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__Transaction_3_6)(_stateMgrs[6]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope1_5 trackingCompensation_OverrideOuterConfig_OfTransact_3_1_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope1_5)(_stateMgrs[5]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactForParallelStatement_4 __TransactForParallelStatement_4_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_1 __ValidateAction_1_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_1)(_stateMgrs[1]));
            int numberMessagesReceived;
            // Built fresh in cases 5 and 14 for delivery tracking; nothing in them survives a
            // return.
            Microsoft.XLANGs.RuntimeTypes.EventData eventData_outMessageDelivery;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData_outMessageDelivery_1;
            // The case to resume at is the number last handed to PreProgressInc or
            // PostProgressInc.
            int progress = segment.Progress;
            switch (progress) {
                case 0:
                    // PreProgressInc receives the next case number before this step's work. On
                    // false the method stops with 512 without doing the step. The same pattern
                    // repeats in every case below.
                    if ((this.PreProgressInc(segment, __context, 1) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Fires a tracking event at this point. When the instance is debugged the
                    // method returns 256 here, after PreProgressInc has already been handed case
                    // 1.
                    this.Tracker.FireEvent(__eventLocations[45], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 1;
                case 1:
                    // Reads the IsDependentOnParent promoted property from the activation message
                    // held by the slot 1 state and unboxes it; the cast to bool throws if the
                    // returned value is null or not a bool.
                    bool expressionResult = (((bool)(__ValidateAction_1_stateMgr.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent)))) == true);
                    // Not dependent on a parent: skip the listen and go to case 18, which creates
                    // the transaction that segment7 runs to build a sync message locally.
                    if ((expressionResult == false)) {
                        if ((this.PostProgressInc(segment, __context, 18) == false)) {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                        goto case 18;
                    }
                    // Dependent on a parent: continue to case 2 and wait for the parent to send
                    // either a finish or a sync message.
                    if ((this.PostProgressInc(segment, __context, 2) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 2;
                case 2:
                    if ((this.PreProgressInc(segment, __context, 3) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracking event just before the listen in case 3.
                    this.Tracker.FireEvent(__eventLocations[46], __eventData[9], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    // The array order fixes the index ListenForMessageId reports. Element 0 is
                    // __subWrapper5, handled below as the finish message, and element 1 is
                    // __subWrapper6, handled as the sync message.
                    Microsoft.XLANGs.Core.Subscription[] __subscriptions_5_6 = new Microsoft.XLANGs.Core.Subscription[2];
                    __subscriptions_5_6[0] = __ValidateAction_1_stateMgr.__subWrapper5.getSubscription(((Microsoft.XLANGs.Core.Service)(this)));
                    __subscriptions_5_6[1] = __ValidateAction_1_stateMgr.__subWrapper6.getSubscription(((Microsoft.XLANGs.Core.Service)(this)));
                    // Listens on both subscriptions under the parallel-statement context, giving
                    // back the index of the one that delivered and its envelope.
                    numberMessagesReceived = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(__subscriptions_5_6, segment, ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)), out tokenEnvelope_5_6, _locations[5]);
                    // A negative result returns 4 without touching progress, so the next call
                    // re-enters case 3, rebuilds the subscription array and listens again.
                    if ((numberMessagesReceived < 0)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    else {
                        // Index 0, a finish message. Any finish message already stored on the
                        // parallel-statement state is unreferenced first, so the context holds one
                        // reference per stored message.
                        if ((numberMessagesReceived == 0)) {
                            if ((__TransactForParallelStatement_4_stateMgr.__FinishMessageFromParent != null)) {
                                ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_stateMgr.__FinishMessageFromParent)));
                            }
                            // A new Hws_Finish message is bound to the parallel-statement context
                            // and referenced. ReceiveMessage then fills it from the envelope under
                            // operation 0, matching subscription element 0.
                            __TransactForParallelStatement_4_stateMgr.__FinishMessageFromParent = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish(@"FinishMessageFromParent", __TransactForParallelStatement_4_stateMgr);
                            ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_stateMgr.__FinishMessageFromParent)));
                            ActionDirectBoundInPort.ReceiveMessage(0, tokenEnvelope_5_6, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__TransactForParallelStatement_4_stateMgr.__FinishMessageFromParent)), null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), segment);
                            // Moves to case 4, the finish branch that runs segment6's scope and
                            // ends in termination.
                            if ((this.PostProgressInc(segment, __context, 4) == false)) {
                                return ((Microsoft.XLANGs.Core.StopConditions)(512));
                            }
                            goto case 4;
                        }
                        else {
                            if ((numberMessagesReceived == 1)) {
                                // Index 1, a sync message. It follows the same
                                // replace-and-reference pattern as the finish branch: an
                                // Hws_Synchronize message is stored in __SyncMessage and filled
                                // under operation 1.
                                if ((__TransactForParallelStatement_4_stateMgr.__SyncMessage != null)) {
                                    ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_stateMgr.__SyncMessage)));
                                }
                                __TransactForParallelStatement_4_stateMgr.__SyncMessage = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize(@"SyncMessage", __TransactForParallelStatement_4_stateMgr);
                                ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__TransactForParallelStatement_4_stateMgr.__SyncMessage)));
                                ActionDirectBoundInPort.ReceiveMessage(1, tokenEnvelope_5_6, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__TransactForParallelStatement_4_stateMgr.__SyncMessage)), null, ((Microsoft.XLANGs.Core.Context)(_stateMgrs[4])), segment);
                                // Goes to case 13, which tracks the delivery and then runs cases
                                // 16 and 17 before jumping to case 22.
                                if ((this.PostProgressInc(segment, __context, 13) == false)) {
                                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                                }
                                goto case 13;
                            }
                        }
                    }
                    // Any other index leaves the switch without advancing progress and falls to
                    // the common return of 64.
                    break;
                case 4:
                    if ((this.PreProgressInc(segment, __context, 5) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Start of the finish branch: a tracking event before the delivery is recorded
                    // in case 5.
                    this.Tracker.FireEvent(__eventLocations[47], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 5;
                case 5:
                    if ((this.PreProgressInc(segment, __context, 6) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Builds delivery tracking data that carries the received finish message and
                    // names the port it arrived on, and fires it at event location 48.
                    eventData_outMessageDelivery = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(0x40002)));
                    eventData_outMessageDelivery.Messages.Add(__TransactForParallelStatement_4_stateMgr.__FinishMessageFromParent);
                    eventData_outMessageDelivery.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[48], eventData_outMessageDelivery, _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 6;
                case 6:
                    if ((this.PreProgressInc(segment, __context, 7) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracking event just before the scope for segment6 is created.
                    this.Tracker.FireEvent(__eventLocations[49], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 7;
                case 7:
                    // Creates the state manager for the scope segment6 runs and stores it in slot
                    // 5, which segment6 reads as its context. It must be stored before case 8
                    // starts it.
                    trackingCompensation_OverrideOuterConfig_OfTransact_3_1_stateMgr = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope1_5(this);
                    _stateMgrs[5] = trackingCompensation_OverrideOuterConfig_OfTransact_3_1_stateMgr;
                    if ((this.PostProgressInc(segment, __context, 8) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 8;
                // Starts the new scope as a child of the parallel-statement context, hands case 9
                // to PostProgressInc and returns 4. This segment only goes on when resumed at case
                // 9, and segment6 ends by calling PredecessorDone on this segment.
                case 8:
                    ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(trackingCompensation_OverrideOuterConfig_OfTransact_3_1_stateMgr)));
                    if ((this.PostProgressInc(segment, __context, 9) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 9:
                    if ((this.PreProgressInc(segment, __context, 10) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Back from the child scope: fires the tracking event, then calls Finally on
                    // the scope's context.
                    this.Tracker.FireEvent(__eventLocations[56], __eventData[3], _stateMgrs[4].TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)(trackingCompensation_OverrideOuterConfig_OfTransact_3_1_stateMgr)).Finally();
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 10;
                case 10:
                    if ((this.PreProgressInc(segment, __context, 11) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Last tracking event of the finish branch before termination.
                    this.Tracker.FireEvent(__eventLocations[57], __eventData[10], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 11;
                case 11:
                    // Requests termination under the parallel-statement context with the text
                    // resolved for PARENT_FINISH_MESSAGE, then marks the segment done. Unlike case
                    // 31, this path does not call PredecessorDone on _segments[4].
                    this.RequestTerminate(((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)), __TransactForParallelStatement_4_stateMgr.__resourceManager.ResolveString("PARENT_FINISH_MESSAGE"));
                    segment.SegmentDone();
                    break;
                // Case 12 only forwards to case 16 through PostProgressInc.
                case 12:
                    if ((this.PostProgressInc(segment, __context, 16) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 16;
                case 13:
                    if ((this.PreProgressInc(segment, __context, 14) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Start of the received-sync branch.
                    this.Tracker.FireEvent(__eventLocations[58], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 14;
                case 14:
                    if ((this.PreProgressInc(segment, __context, 15) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Same delivery tracking as case 5, but carrying the received sync message.
                    eventData_outMessageDelivery_1 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(0x40002)));
                    eventData_outMessageDelivery_1.Messages.Add(__TransactForParallelStatement_4_stateMgr.__SyncMessage);
                    eventData_outMessageDelivery_1.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[59], eventData_outMessageDelivery_1, _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 15;
                case 15:
                    // Case 15 moves on to case 16, whose event fires on the received-sync path.
                    if ((this.PostProgressInc(segment, __context, 16) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 16;
                case 16:
                    if ((this.PreProgressInc(segment, __context, 17) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracking event before this path joins case 22.
                    this.Tracker.FireEvent(__eventLocations[60], __eventData[11], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 17;
                case 17:
                    // Skips cases 18 to 21, which belong to the branch that builds the sync
                    // message locally.
                    if ((this.PostProgressInc(segment, __context, 22) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 22;
                // Branch for an activation message that is not dependent on a parent.
                case 18:
                    if ((this.PreProgressInc(segment, __context, 19) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[61], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 19;
                case 19:
                    // The new transaction state manager goes into slot 6, so segment7, whose
                    // context is slot 6, works on this object.
                    __Transaction_3_6_stateMgr = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__Transaction_3_6(this);
                    _stateMgrs[6] = __Transaction_3_6_stateMgr;
                    if ((this.PostProgressInc(segment, __context, 20) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 20;
                // Starts the transaction as a child of the parallel-statement context, hands case
                // 21 to PostProgressInc and returns 4. segment7 ends by calling PredecessorDone on
                // this segment.
                case 20:
                    ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)));
                    if ((this.PostProgressInc(segment, __context, 21) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 21:
                    if ((this.PreProgressInc(segment, __context, 22) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // After the transaction has run, Finally is called on its context. The sync
                    // message segment7 stored in __SyncMessage is then unreferenced and cleared,
                    // so the transaction state no longer holds it.
                    this.Tracker.FireEvent(__eventLocations[66], __eventData[3], _stateMgrs[4].TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).Finally();
                    if (((__Transaction_3_6_stateMgr != null) 
                                && (__Transaction_3_6_stateMgr.__SyncMessage != null))) {
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__Transaction_3_6_stateMgr.__SyncMessage)));
                        __Transaction_3_6_stateMgr.__SyncMessage = null;
                    }
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 22;
                case 22:
                    if ((this.PreProgressInc(segment, __context, 23) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // From here the received-sync path and the local path run the same steps.
                    this.Tracker.FireEvent(__eventLocations[67], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 23;
                case 23:
                    if ((this.PreProgressInc(segment, __context, 24) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[68], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 24;
                case 24:
                    // Slot 7 receives the next child scope's state, which case 25 starts.
                    __TransactAllActionSpecificLogic_7_stateMgr = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactAllActionSpecificLogic_7(this);
                    _stateMgrs[7] = __TransactAllActionSpecificLogic_7_stateMgr;
                    if ((this.PostProgressInc(segment, __context, 25) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 25;
                // Same start-and-return pattern: progress is handed 26 and the method returns 4
                // until resumed.
                case 25:
                    ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7_stateMgr)));
                    if ((this.PostProgressInc(segment, __context, 26) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 26:
                    if ((this.PreProgressInc(segment, __context, 27) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Calls Finally on the scope started in case 25, once the method is resumed at
                    // case 26.
                    this.Tracker.FireEvent(__eventLocations[129], __eventData[3], _stateMgrs[4].TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)(__TransactAllActionSpecificLogic_7_stateMgr)).Finally();
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 27;
                case 27:
                    if ((this.PreProgressInc(segment, __context, 28) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[130], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 28;
                case 28:
                    // The last child scope of this segment, stored in slot 13 and started in case
                    // 29.
                    ____scope5_13_stateMgr = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope5_13(this);
                    _stateMgrs[13] = ____scope5_13_stateMgr;
                    if ((this.PostProgressInc(segment, __context, 29) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 29;
                case 29:
                    ((Microsoft.XLANGs.Core.Context)(__TransactForParallelStatement_4_stateMgr)).StartContext(segment, ((Microsoft.XLANGs.Core.Context)(____scope5_13_stateMgr)));
                    if ((this.PostProgressInc(segment, __context, 30) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 30:
                    if ((this.PreProgressInc(segment, __context, 31) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Calls Finally on the slot 13 scope once resumed at case 30.
                    this.Tracker.FireEvent(__eventLocations[137], __eventData[3], _stateMgrs[4].TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)(____scope5_13_stateMgr)).Finally();
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 31;
                case 31:
                    // Marks this segment done and tells _segments[4] that its predecessor has
                    // finished. This is the same hand-back segment6 and segment7 make to
                    // _segments[5].
                    segment.SegmentDone();
                    _segments[4].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    break;
            }
            // Shared exit for every break: both SegmentDone paths and the unmatched listen index
            // return 64.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }

        /// <summary>
        /// Runs inside the scope state that segment5 stores in slot 5. It builds an Hws_Finish
        /// message from a fixed XML template, stamps it with the activation message's
        /// ScheduleInstanceID, sends it on ActionDirectBoundOutPort and commits the scope. The
        /// commit checks can return 4 and the send can return 16, each resuming later at the
        /// recorded case.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment6(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[6];
            // Both the progress context and __pseudocomp__003_stateMgr are the slot 5 object.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[5]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_root_0 __ValidateAction_root_0_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_root_0)(_stateMgrs[0]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope1_5 __pseudocomp__003_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.____scope1_5)(_stateMgrs[5]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactForParallelStatement_4 __TransactForParallelStatement_4_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_1 __ValidateAction_1_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_1)(_stateMgrs[1]));
            switch (segment.Progress) {
                case 0:
                    // Prologue: a fresh serialization proxy will hold the XML document used to
                    // build the message, and PrologueCompleted is set before progress moves on.
                    __pseudocomp__003_stateMgr.__finishMessageXml_1 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ((Microsoft.XLANGs.Core.Context)(__context)).PrologueCompleted = true;
                    if ((this.PostProgressInc(segment, __context, 1) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 1;
                case 1:
                    // The proxy's document is created in its own step, so a resume at case 1
                    // reuses the proxy made in case 0.
                    __pseudocomp__003_stateMgr.__finishMessageXml_1.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if ((this.PostProgressInc(segment, __context, 2) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 2;
                case 2:
                    if ((this.PreProgressInc(segment, __context, 3) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[52], __eventData[4], _stateMgrs[5].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    // The outgoing message is created against the scope state under the name
                    // SelfFinishMessage_Out_1.
                    global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish SelfFinishMessage_Out_1 = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish(@"SelfFinishMessage_Out_1", __pseudocomp__003_stateMgr);
                    // The template is parsed into the proxy's document and then loaded into the
                    // message part. Its ActionInstanceID element holds literal text, not a value
                    // taken from this instance.
                    __pseudocomp__003_stateMgr.__finishMessageXml_1.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection Hws" +
                            "MessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</Ac" +
                            "tionInstanceID> </HwsSection> </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(SelfFinishMessage_Out_1.part)).LoadFrom(__pseudocomp__003_stateMgr.__finishMessageXml_1.UnderlyingXmlDocument);
                    // The proxy is dropped once its document has been loaded into the part.
                    if ((__pseudocomp__003_stateMgr != null)) {
                        __pseudocomp__003_stateMgr.__finishMessageXml_1 = null;
                    }
                    // Assigning the promoted property
                    SelfFinishMessage_Out_1.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__ValidateAction_1_stateMgr.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Stores the message on the scope state, unreferencing any earlier one first.
                    // It then references the new message and calls ConstructionCompleteEvent on
                    // it.
                    if ((__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1 != null)) {
                        ((Microsoft.XLANGs.Core.Context)(__pseudocomp__003_stateMgr)).UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1)));
                    }
                    __pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1 = SelfFinishMessage_Out_1;
                    ((Microsoft.XLANGs.Core.Context)(__pseudocomp__003_stateMgr)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1)));
                    ((Microsoft.XLANGs.Core.XMessage)(__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1)).ConstructionCompleteEvent();
                    if ((this.PostProgressInc(segment, __context, 4) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 4;
                case 4:
                    if ((this.PreProgressInc(segment, __context, 5) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the construction with the new message attached.
                    Microsoft.XLANGs.RuntimeTypes.EventData eventData_outMessageConstruction = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(0x100002)));
                    eventData_outMessageConstruction.Messages.Add(__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1);
                    this.Tracker.FireEvent(__eventLocations[53], eventData_outMessageConstruction, _stateMgrs[5].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 5;
                case 5:
                    if ((this.PreProgressInc(segment, __context, 6) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[54], __eventData[6], _stateMgrs[5].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 6;
                case 6:
                    // If PrepareToPendingCommit on the scope returns false, the method returns 4
                    // with progress still at 6, and the check runs again on the next call.
                    if ((((Microsoft.XLANGs.Core.Context)(__pseudocomp__003_stateMgr)).PrepareToPendingCommit(segment) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(segment, __context, 7) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 7;
                case 7:
                    if ((this.PreProgressInc(segment, __context, 8) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Sends the finish message as operation 0 of ActionDirectBoundOutPort under
                    // the scope context, with activity flag value 1.
                    ActionDirectBoundOutPort.SendMessage(0, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1)), null, null, ((Microsoft.XLANGs.Core.Context)(__pseudocomp__003_stateMgr)), segment, ((Microsoft.XLANGs.Core.ActivityFlags)(1)));
                    // When stopOn has bit 16 set, the method returns 16 right after the send. For
                    // example, stopOn 16 returns here, while stopOn 0 goes straight on to case 8.
                    if (((((int)(stopOn)) 
                                & 16) 
                                == 16)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(16));
                    }
                    else {
                        goto case 8;
                    }
                case 8:
                    if ((this.PreProgressInc(segment, __context, 9) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks the delivery and names the out port. It then releases the scope's
                    // reference and clears the field, so the message is not held past the send.
                    Microsoft.XLANGs.RuntimeTypes.EventData eventData_outMessageDelivery_2 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(0x20002)));
                    eventData_outMessageDelivery_2.Messages.Add(__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1);
                    eventData_outMessageDelivery_2.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[55], eventData_outMessageDelivery_2, _stateMgrs[5].TrackDataStream);
                    if ((__pseudocomp__003_stateMgr != null)) {
                        if ((__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1 != null)) {
                            ((Microsoft.XLANGs.Core.Context)(__pseudocomp__003_stateMgr)).UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1)));
                        }
                        __pseudocomp__003_stateMgr.__SelfFinishMessage_Out_1 = null;
                    }
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 9;
                case 9:
                    // CleanupAndPrepareToCommit must return true before the commit; on false the
                    // method returns 4 and case 9 is retried on a later call.
                    if ((((Microsoft.XLANGs.Core.Context)(__pseudocomp__003_stateMgr)).CleanupAndPrepareToCommit(segment) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(segment, __context, 10) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 10;
                // OnCommit runs on the scope context after PreProgressInc is handed case 11, and
                // the segment then ends.
                case 10:
                    if ((this.PreProgressInc(segment, __context, 11) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    ((Microsoft.XLANGs.Core.Context)(__pseudocomp__003_stateMgr)).OnCommit();
                    goto case 11;
                case 11:
                    // Marks the segment done and notifies _segments[5], where segment5 left
                    // progress at 9 after starting this scope.
                    segment.SegmentDone();
                    _segments[5].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    break;
            }
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Runs the transaction state that segment5 puts in slot 6 for an action not dependent on a
        /// parent. After taking locks, it copies whatever __SyncMessage the parallel-statement
        /// state holds. It then builds a new Hws_Synchronize message from the activation message
        /// through BuildingBlockUtils.SetupSyncMsgInstance, stores it, and commits; segment5
        /// releases the stored message after Finally.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment7(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[7];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)(_stateMgrs[6]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__Transaction_3_6 __Transaction_3_6_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__Transaction_3_6)(_stateMgrs[6]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactForParallelStatement_4 __TransactForParallelStatement_4_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_1 __ValidateAction_1_stateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.ValidateAction.__ValidateAction_1)(_stateMgrs[1]));
            switch (segment.Progress) {
                case 0:
                    // Takes a read lock with argument 0 on the transaction context. A false result
                    // returns 4 with progress unchanged, so the same lock is retried on the next
                    // call.
                    if ((((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).LockRead(((long)(0)), _segments[7]) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(segment, __context, 1) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 1;
                case 1:
                    // The write lock, with argument 10, is only attempted once the read lock step
                    // has handed progress 1, and it follows the same retry-on-false rule.
                    if ((((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).LockWrite(((long)(10)), _segments[7]) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(segment, __context, 2) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 2;
                case 2:
                    // Prologue: clears the utility field and copies the parallel-statement
                    // __SyncMessage into the transaction, adding a reference when it is not null
                    // so each state releases only its own reference.
                    __Transaction_3_6_stateMgr.__UtilObjects = null;
                    __Transaction_3_6_stateMgr.__SyncMessage = __TransactForParallelStatement_4_stateMgr.__SyncMessage;
                    if ((__Transaction_3_6_stateMgr.__SyncMessage != null)) {
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__Transaction_3_6_stateMgr.__SyncMessage)));
                    }
                    ((Microsoft.XLANGs.Core.Context)(__context)).PrologueCompleted = true;
                    if ((this.PostProgressInc(segment, __context, 3) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 3;
                case 3:
                    // A new BuildingBlockUtils is created in its own step and used only in case 5.
                    __Transaction_3_6_stateMgr.__UtilObjects = new global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils();
                    if ((this.PostProgressInc(segment, __context, 4) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 4;
                case 4:
                    if ((this.PreProgressInc(segment, __context, 5) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[64], __eventData[4], _stateMgrs[6].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 5;
                case 5:
                    // Builds the Hws_Synchronize message by loading its part from
                    // SetupSyncMsgInstance applied to the activation message's typed part value.
                    global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize SyncMessage = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize(@"SyncMessage", __Transaction_3_6_stateMgr);
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(SyncMessage.part)).LoadFrom(__Transaction_3_6_stateMgr.__UtilObjects.SetupSyncMsgInstance(__ValidateAction_1_stateMgr.__ActivationMessage.part.TypedValue));
                    // The utility object is released as soon as the part is loaded.
                    if ((__Transaction_3_6_stateMgr != null)) {
                        __Transaction_3_6_stateMgr.__UtilObjects = null;
                    }
                    // Replaces the message copied in the prologue: that message's reference is
                    // dropped, and the new message is stored, referenced and has
                    // ConstructionCompleteEvent called on it.
                    if ((__Transaction_3_6_stateMgr.__SyncMessage != null)) {
                        ((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).UnrefMessage(((Microsoft.XLANGs.Core.XMessage)(__Transaction_3_6_stateMgr.__SyncMessage)));
                    }
                    __Transaction_3_6_stateMgr.__SyncMessage = SyncMessage;
                    ((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).RefMessage(((Microsoft.XLANGs.Core.XMessage)(__Transaction_3_6_stateMgr.__SyncMessage)));
                    ((Microsoft.XLANGs.Core.XMessage)(__Transaction_3_6_stateMgr.__SyncMessage)).ConstructionCompleteEvent();
                    if ((this.PostProgressInc(segment, __context, 6) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 6;
                case 6:
                    if ((this.PreProgressInc(segment, __context, 7) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Tracks construction of the new sync message at event location 65.
                    Microsoft.XLANGs.RuntimeTypes.EventData eventData_outMessageConstruction_4 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(0x100002)));
                    eventData_outMessageConstruction_4.Messages.Add(__Transaction_3_6_stateMgr.__SyncMessage);
                    this.Tracker.FireEvent(__eventLocations[65], eventData_outMessageConstruction_4, _stateMgrs[6].TrackDataStream);
                    if ((this.IsDebugged == true)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 7;
                case 7:
                    // Same commit sequence as segment6: CleanupAndPrepareToCommit must return
                    // true, or the method returns 4 and retries case 7, and OnCommit follows in
                    // case 8.
                    if ((((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).CleanupAndPrepareToCommit(segment) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(segment, __context, 8) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 8;
                case 8:
                    if ((this.PreProgressInc(segment, __context, 9) == false)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    ((Microsoft.XLANGs.Core.Context)(__Transaction_3_6_stateMgr)).OnCommit();
                    goto case 9;
                case 9:
                    // Ends the segment and notifies _segments[5], where segment5 left progress at
                    // 21 so it can call Finally and release this sync message.
                    segment.SegmentDone();
                    _segments[5].PredecessorDone(((Microsoft.XLANGs.Core.Service)(this)));
                    break;
            }
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
    }
}
