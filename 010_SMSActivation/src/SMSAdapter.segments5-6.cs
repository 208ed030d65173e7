/*
 * Two resumable step machines advance one orchestration instance a case at a time and keep their
 * position in each segment's Progress value. segment5 reads the activation message's
 * IsDependentOnParent property. When it is true, segment5 waits for either a Finish or a
 * Synchronize message. The Finish path starts the scope that segment6 runs, where a Finish message
 * is built and sent, and then requests termination. The other paths converge at case 22 and start
 * three child contexts in turn. Child contexts are kept in the shared _stateMgrs array, and each
 * finishing segment calls PredecessorDone on the segment that waits for it: segment 6 reports to
 * segment 5, and segment 5 reports to segment 4.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Each call re-reads its contexts from _stateMgrs and jumps to the case stored in
        /// currentSegment.Progress. A StopConditions value other than Completed means the call
        /// stopped early and must be called again to go on from that case.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment5(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Only the expected value of IsDependentOnParent: a true property takes the listen
            // branch at case 2, and a false one goes to case 18.
            bool matchCond_0 = true;
            Microsoft.XLANGs.Core.Envelope recvMessage = null;
            bool exprValue_12;
            Microsoft.XLANGs.Core.Segment currentSegment = this._segments[5];
            // Slot 4 serves both as the dispatch context and as the parallel-statement context
            // below, so progress is reported against the same object that child scopes are started
            // in.
            Microsoft.XLANGs.Core.Context dispatchCtxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            // These locals are refreshed from _stateMgrs on every call. That is why the cases that
            // create a child context also store it back into its slot: a later call that resumes
            // at a higher case finds the same instance there.
            SMSAdapter.____scope5_17 ____scope5_ctxt = ((SMSAdapter.____scope5_17)(this._stateMgrs[17]));
            SMSAdapter.__Transaction_10_16 ____Transaction_10_ctxt = ((SMSAdapter.__Transaction_10_16)(this._stateMgrs[16]));
            SMSAdapter.__SMSAdapter_root_0 ____SMSAdapter_root_0_ctxt = ((SMSAdapter.__SMSAdapter_root_0)(this._stateMgrs[0]));
            SMSAdapter.__TransactAllActionSpecificLogic_7 ____TransactAllActionSpecificLogic_7_ctxt = ((SMSAdapter.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            SMSAdapter.__Transaction_3_6 ____Transaction_3_ctxt = ((SMSAdapter.__Transaction_3_6)(this._stateMgrs[6]));
            SMSAdapter.____scope1_5 ____scope1_ctxt = ((SMSAdapter.____scope1_5)(this._stateMgrs[5]));
            SMSAdapter.__TransactForParallelStatement_4 ____TransactForParallelStatement_4_ctxt = ((SMSAdapter.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            SMSAdapter.__SMSAdapter_1 ____SMSAdapter_1_ctxt = ((SMSAdapter.__SMSAdapter_1)(this._stateMgrs[1]));
            int msgPolled;
            Microsoft.XLANGs.RuntimeTypes.EventData evtData;
            Microsoft.XLANGs.RuntimeTypes.EventData ed;
            // The Progress value selects the resume point. For example, a call that stopped with
            // Blocked after case 20 resumes at case 21 on the next call.
            int curProgress = currentSegment.Progress;
            switch (curProgress)
            {
                case 0:
                    // PreProgressInc and PostProgressInc receive the number of the case to
                    // continue at. When either returns false, the method returns Paused without
                    // doing any more work.
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 1))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[45], SMSAdapter.__eventData[5], _stateMgrs[4].TrackDataStream);
                    // When a debugger is attached, the method stops after each tracking event.
                    // Because the next case number was already passed to PreProgressInc, a resumed
                    // call goes on past the event instead of firing it again.
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 1;
                case 1:
                    // The property is cast straight to bool and compared with true. Example: a
                    // value of false makes exprValue_12 false, and progress jumps to 18, which
                    // skips the listen at case 3 entirely.
                    exprValue_12 = (bool)(____SMSAdapter_1_ctxt.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent))) == matchCond_0;
                    if (!exprValue_12)
                    {
                        if (this.PostProgressInc(currentSegment, dispatchCtxt, 18))
                        {
                            goto case 18;
                        }

                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 2))
                    {
                        goto case 2;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 3))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[46], SMSAdapter.__eventData[9], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 3;
                case 3:
                    // The two subscriptions are listened to together. The index returned by
                    // ListenForMessageId selects the branch: 0 handles the Finish message and 1
                    // handles the Synchronize message.
                    Microsoft.XLANGs.Core.Subscription[] subs = new Microsoft.XLANGs.Core.Subscription[2];
                    subs[0] = ____SMSAdapter_1_ctxt.__subWrapper5.getSubscription(this);
                    subs[1] = ____SMSAdapter_1_ctxt.__subWrapper6.getSubscription(this);
                    // The received envelope comes back in recvMessage and is then bound into a
                    // typed message variable by ReceiveMessage with the same index.
                    msgPolled = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(subs, currentSegment, ____TransactForParallelStatement_4_ctxt, out recvMessage, SMSAdapter._locations[5]);
                    // A negative result means no message matched yet. Progress stays at 3, so the
                    // next call listens again with fresh subscriptions.
                    if ((msgPolled < 0))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }

                    if ((msgPolled == 0))
                    {
                        // Any message already held in the field is unreferenced before it is
                        // replaced, so the reference count stays balanced if this step runs more
                        // than once. The new message is then referenced right after it is created.
                        if ((____TransactForParallelStatement_4_ctxt.__FinishMessageFromParent != null))
                        {
                            ____TransactForParallelStatement_4_ctxt.UnrefMessage(____TransactForParallelStatement_4_ctxt.__FinishMessageFromParent);
                        }
                        ____TransactForParallelStatement_4_ctxt.__FinishMessageFromParent = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromParent", ____TransactForParallelStatement_4_ctxt);
                        ____TransactForParallelStatement_4_ctxt.RefMessage(____TransactForParallelStatement_4_ctxt.__FinishMessageFromParent);
                        // The envelope is loaded into the new Finish message before progress moves
                        // to 4. The tracking events in cases 4 to 6 can then include that message.
                        ActionDirectBoundInPort.ReceiveMessage(0, recvMessage, ____TransactForParallelStatement_4_ctxt.__FinishMessageFromParent, null, (Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]), currentSegment);
                        if (this.PostProgressInc(currentSegment, dispatchCtxt, 4))
                        {
                            goto case 4;
                        }

                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    if ((msgPolled == 1))
                    {
                        if ((____TransactForParallelStatement_4_ctxt.__SyncMessage != null))
                        {
                            ____TransactForParallelStatement_4_ctxt.UnrefMessage(____TransactForParallelStatement_4_ctxt.__SyncMessage);
                        }
                        ____TransactForParallelStatement_4_ctxt.__SyncMessage = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", ____TransactForParallelStatement_4_ctxt);
                        ____TransactForParallelStatement_4_ctxt.RefMessage(____TransactForParallelStatement_4_ctxt.__SyncMessage);
                        // A Synchronize message skips the scope1 shutdown path, continuing at case
                        // 13 and then meeting the other paths at 16 and 22.
                        ActionDirectBoundInPort.ReceiveMessage(1, recvMessage, ____TransactForParallelStatement_4_ctxt.__SyncMessage, null, (Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]), currentSegment);
                        if (this.PostProgressInc(currentSegment, dispatchCtxt, 13))
                        {
                            goto case 13;
                        }

                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    break;
                case 4:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 5))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[47], SMSAdapter.__eventData[2], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 6))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Tracks the end of the receive together with the bound Finish message and the
                    // port name.
                    evtData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    evtData.Messages.Add(____TransactForParallelStatement_4_ctxt.__FinishMessageFromParent);
                    evtData.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[48], evtData, _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 7))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[49], SMSAdapter.__eventData[1], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 7;
                case 7:
                    // A new scope1 context is created and placed in slot 5. segment6 reads that
                    // slot as both its dispatch context and its scope context.
                    ____scope1_ctxt = new SMSAdapter.____scope1_5(this);
                    this._stateMgrs[5] = ____scope1_ctxt;
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 8))
                    {
                        goto case 8;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 8:
                    // Starting the child context hands control to it. Progress is moved to 9
                    // first, and the method then returns Blocked, so this segment resumes at case
                    // 9 after the child finishes.
                    ____TransactForParallelStatement_4_ctxt.StartContext(currentSegment, ____scope1_ctxt);
                    if (!this.PostProgressInc(currentSegment, dispatchCtxt, 9))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 9:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 10))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[56], SMSAdapter.__eventData[3], _stateMgrs[4].TrackDataStream);
                    // Finally is called on scope1 once the child's work is over, after its end is
                    // tracked.
                    ____scope1_ctxt.Finally();
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 10;
                case 10:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 11))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[57], SMSAdapter.__eventData[10], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 11;
                case 11:
                    // On the Finish branch, termination is requested with a resource string. The
                    // segment is then marked done without reaching case 35, so segment 4's
                    // PredecessorDone is not called on this path.
                    this.RequestTerminate(____TransactForParallelStatement_4_ctxt, ____TransactForParallelStatement_4_ctxt.__resourceManager.ResolveString("PARENT_FINISH_MESSAGE"));
                    currentSegment.SegmentDone();
                    break;
                case 12:
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 16))
                    {
                        goto case 16;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 13:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 14))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[58], SMSAdapter.__eventData[2], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 14;
                case 14:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 15))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Tracks the end of the receive with the bound Synchronize message.
                    ed = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    ed.Messages.Add(____TransactForParallelStatement_4_ctxt.__SyncMessage);
                    ed.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[59], ed, _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 15;
                case 15:
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 16))
                    {
                        goto case 16;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 16:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 17))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[60], SMSAdapter.__eventData[11], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 17;
                case 17:
                    // Both the Synchronize path and case 12 pass through 16 and 17 and then join
                    // the main sequence at 22.
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 22))
                    {
                        goto case 22;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 18:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 19))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[61], SMSAdapter.__eventData[1], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 19;
                case 19:
                    // This branch runs only when IsDependentOnParent was false. It creates the
                    // Transaction_3 context in slot 6 before starting it at case 20.
                    ____Transaction_3_ctxt = new SMSAdapter.__Transaction_3_6(this);
                    this._stateMgrs[6] = ____Transaction_3_ctxt;
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 20))
                    {
                        goto case 20;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 20:
                    // Like case 8, this starts the child and returns Blocked, with resumption at
                    // case 21.
                    ____TransactForParallelStatement_4_ctxt.StartContext(currentSegment, ____Transaction_3_ctxt);
                    if (!this.PostProgressInc(currentSegment, dispatchCtxt, 21))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 21:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 22))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[65], SMSAdapter.__eventData[3], _stateMgrs[4].TrackDataStream);
                    // After Finally, the SyncMessage held by Transaction_3 is unreferenced and
                    // cleared, so the message is not kept past the transaction.
                    ____Transaction_3_ctxt.Finally();
                    if ((____Transaction_3_ctxt != null))
                    {
                        if ((____Transaction_3_ctxt.__SyncMessage != null))
                        {
                            ____Transaction_3_ctxt.UnrefMessage(____Transaction_3_ctxt.__SyncMessage);
                            ____Transaction_3_ctxt.__SyncMessage = null;
                        }
                    }
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 22;
                case 22:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 23))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[66], SMSAdapter.__eventData[7], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 23;
                case 23:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 24))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[67], SMSAdapter.__eventData[1], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 24;
                case 24:
                    // From here on, three child contexts run one after another:
                    // TransactAllActionSpecificLogic (slot 7), then Transaction_10 (slot 16), then
                    // scope5 (slot 17). Each follows the same create, start, return Blocked,
                    // resume and Finally pattern.
                    ____TransactAllActionSpecificLogic_7_ctxt = new SMSAdapter.__TransactAllActionSpecificLogic_7(this);
                    this._stateMgrs[7] = ____TransactAllActionSpecificLogic_7_ctxt;
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 25))
                    {
                        goto case 25;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 25:
                    // Progress 26 is recorded before returning Blocked, so the next call runs
                    // Finally for this child.
                    ____TransactForParallelStatement_4_ctxt.StartContext(currentSegment, ____TransactAllActionSpecificLogic_7_ctxt);
                    if (!this.PostProgressInc(currentSegment, dispatchCtxt, 26))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 26:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 27))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[170], SMSAdapter.__eventData[3], _stateMgrs[4].TrackDataStream);
                    // Finally is called for the action-specific logic context before
                    // Transaction_10 is created.
                    ____TransactAllActionSpecificLogic_7_ctxt.Finally();
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 27;
                case 27:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 28))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[171], SMSAdapter.__eventData[1], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 28;
                case 28:
                    // A new Transaction_10 instance is stored in slot 16, replacing whatever the
                    // slot held, before it is started at case 29.
                    ____Transaction_10_ctxt = new SMSAdapter.__Transaction_10_16(this);
                    this._stateMgrs[16] = ____Transaction_10_ctxt;
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 29))
                    {
                        goto case 29;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 29:
                    ____TransactForParallelStatement_4_ctxt.StartContext(currentSegment, ____Transaction_10_ctxt);
                    if (!this.PostProgressInc(currentSegment, dispatchCtxt, 30))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 30:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 31))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[184], SMSAdapter.__eventData[3], _stateMgrs[4].TrackDataStream);
                    // After Transaction_10 finishes, its __Utils field is cleared and the
                    // outgoingSyncMessage references it holds are released.
                    ____Transaction_10_ctxt.Finally();
                    if ((____Transaction_10_ctxt != null))
                    {
                        ____Transaction_10_ctxt.__Utils = null;
                    }
                    if ((____Transaction_10_ctxt != null))
                    {
                        if ((____Transaction_10_ctxt.__outgoingSyncMessage != null))
                        {
                            ____Transaction_10_ctxt.UnrefMessage(____Transaction_10_ctxt.__outgoingSyncMessage);
                            ____Transaction_10_ctxt.__outgoingSyncMessage = null;
                        }
                    }
                    // The activation-level context also holds an outgoingSyncMessage. Its
                    // reference is released here as well, so only this path clears it.
                    if ((____SMSAdapter_1_ctxt != null))
                    {
                        if ((____SMSAdapter_1_ctxt.__outgoingSyncMessage != null))
                        {
                            ____SMSAdapter_1_ctxt.UnrefMessage(____SMSAdapter_1_ctxt.__outgoingSyncMessage);
                            ____SMSAdapter_1_ctxt.__outgoingSyncMessage = null;
                        }
                    }
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 31;
                case 31:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 32))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[185], SMSAdapter.__eventData[1], _stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 32;
                case 32:
                    // scope5 is the last child in the sequence. Its context goes into slot 17 and
                    // is started at case 33.
                    ____scope5_ctxt = new SMSAdapter.____scope5_17(this);
                    this._stateMgrs[17] = ____scope5_ctxt;
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 33))
                    {
                        goto case 33;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 33:
                    ____TransactForParallelStatement_4_ctxt.StartContext(currentSegment, ____scope5_ctxt);
                    if (!this.PostProgressInc(currentSegment, dispatchCtxt, 34))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 34:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 35))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[192], SMSAdapter.__eventData[3], _stateMgrs[4].TrackDataStream);
                    // Finally for scope5 is the last step before the segment completes.
                    ____scope5_ctxt.Finally();
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 35;
                case 35:
                    // Marks this segment done and then tells segment 4 that its predecessor has
                    // finished. Only the non-Finish paths reach this point.
                    currentSegment.SegmentDone();
                    this._segments[4].PredecessorDone(this);
                    break;
            }

            // Reached after SegmentDone, and also when a break leaves the switch, for example when
            // case 3 gets a message index other than 0 or 1.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        /// <summary>
        /// Runs the body of the scope1 context started by segment5 case 8. It builds a Finish
        /// message, sends it on ActionDirectBoundOutPort, commits the scope, and then tells segment
        /// 5 that this segment is done.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment6(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment currentSegment = this._segments[6];
            // Slot 5 holds the scope1 context created in segment5 case 7, so the dispatch context
            // and the scope context are the same object here.
            Microsoft.XLANGs.Core.Context dispatchCtxt = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[5]));
            SMSAdapter.__SMSAdapter_root_0 ____SMSAdapter_root_0_ctxt = ((SMSAdapter.__SMSAdapter_root_0)(this._stateMgrs[0]));
            SMSAdapter.____scope1_5 ____scope1_ctxt = ((SMSAdapter.____scope1_5)(this._stateMgrs[5]));
            SMSAdapter.__TransactForParallelStatement_4 ____TransactForParallelStatement_4_ctxt = ((SMSAdapter.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            SMSAdapter.__SMSAdapter_1 ____SMSAdapter_1_ctxt = ((SMSAdapter.__SMSAdapter_1)(this._stateMgrs[1]));
            switch (currentSegment.Progress)
            {
                case 0:
                    // Creates the XML proxy that the scope uses to build its message.
                    // PrologueCompleted is set in the same step, before the first PostProgressInc.
                    ____scope1_ctxt.__finishMessageXml_1 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    dispatchCtxt.PrologueCompleted = true;
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 1))
                    {
                        goto case 1;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 1:
                    // A fresh XmlDocument is attached to the proxy. LoadXml at case 3 overwrites
                    // its contents anyway.
                    ____scope1_ctxt.__finishMessageXml_1.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 2))
                    {
                        goto case 2;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 2:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 3))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[52], SMSAdapter.__eventData[4], _stateMgrs[5].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 3;
                case 3:
                    // The message is first created as a local. It is stored in the scope field
                    // only after its content and promoted property are set.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish selfFinishMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_1", ____scope1_ctxt);
                    // The template is a fixed Hws_Finish document. Its ActionInstanceID element
                    // holds the literal text shown, not a value taken from the instance.
                    ____scope1_ctxt.__finishMessageXml_1.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    // The message part is loaded from the document. The proxy field is then
                    // cleared because nothing later in this segment reads it.
                    selfFinishMessage.part.LoadFrom(____scope1_ctxt.__finishMessageXml_1.UnderlyingXmlDocument);
                    if ((____scope1_ctxt != null))
                    {
                        ____scope1_ctxt.__finishMessageXml_1 = null;
                    }
                    // ScheduleInstanceID is copied from the activation message onto the outgoing
                    // Finish message. If the activation message lacks the property, reading it
                    // goes through GetPropertyValueThrows.
                    selfFinishMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(____SMSAdapter_1_ctxt.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Any earlier message in the field is unreferenced before the new one is
                    // stored and referenced, which keeps the count balanced when the step is
                    // repeated.
                    if ((____scope1_ctxt.__SelfFinishMessage_Out_1 != null))
                    {
                        ____scope1_ctxt.UnrefMessage(____scope1_ctxt.__SelfFinishMessage_Out_1);
                    }
                    ____scope1_ctxt.__SelfFinishMessage_Out_1 = selfFinishMessage;
                    ____scope1_ctxt.RefMessage(____scope1_ctxt.__SelfFinishMessage_Out_1);
                    // Construction is marked complete before case 4 tracks the end of the
                    // construct with this message.
                    ____scope1_ctxt.__SelfFinishMessage_Out_1.ConstructionCompleteEvent();
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 4))
                    {
                        goto case 4;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 4:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 5))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData constructEvtData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    constructEvtData.Messages.Add(____scope1_ctxt.__SelfFinishMessage_Out_1);
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[53], constructEvtData, _stateMgrs[5].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 6))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[54], SMSAdapter.__eventData[6], _stateMgrs[5].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 6;
                case 6:
                    // If the scope cannot move to pending commit, the method returns Blocked
                    // without changing progress, so the next call retries case 6.
                    if (!____scope1_ctxt.PrepareToPendingCommit(currentSegment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 7))
                    {
                        goto case 7;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 7:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 8))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The send is flagged NextActivityPersists. Progress was already moved to 8,
                    // so a call that stops here resumes with the send-tracking step and does not
                    // send again.
                    this.ActionDirectBoundOutPort.SendMessage(0, ____scope1_ctxt.__SelfFinishMessage_Out_1, null, null, ____scope1_ctxt, currentSegment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // If the caller asked to stop on outgoing requests, the method returns
                    // OutgoingRqst. Example: with stopOn holding that flag, the call ends here,
                    // and the next call starts at case 8.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0)
                    {
                        goto case 8;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                case 8:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 9))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData sendEvtData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    sendEvtData.Messages.Add(____scope1_ctxt.__SelfFinishMessage_Out_1);
                    sendEvtData.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(SMSAdapter.__eventLocations[55], sendEvtData, _stateMgrs[5].TrackDataStream);
                    // Once the send has been tracked, the scope releases its reference to the
                    // Finish message and clears the field.
                    if ((____scope1_ctxt != null))
                    {
                        if ((____scope1_ctxt.__SelfFinishMessage_Out_1 != null))
                        {
                            ____scope1_ctxt.UnrefMessage(____scope1_ctxt.__SelfFinishMessage_Out_1);
                            ____scope1_ctxt.__SelfFinishMessage_Out_1 = null;
                        }
                    }
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }

                    goto case 9;
                case 9:
                    // As at case 6, a false result returns Blocked and leaves progress at 9 so
                    // that cleanup is retried.
                    if (!____scope1_ctxt.CleanupAndPrepareToCommit(currentSegment))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(currentSegment, dispatchCtxt, 10))
                    {
                        goto case 10;
                    }

                    return Microsoft.XLANGs.Core.StopConditions.Paused;
                case 10:
                    if (!this.PreProgressInc(currentSegment, dispatchCtxt, 11))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The commit runs after progress moves to 11, then control falls through to
                    // mark the segment finished.
                    ____scope1_ctxt.OnCommit();
                    goto case 11;
                case 11:
                    // Segment 5 waits at its case 9 for this child. PredecessorDone on segment 5
                    // signals that the scope has ended.
                    currentSegment.SegmentDone();
                    this._segments[5].PredecessorDone(this);
                    break;
            }

            // Returned after SegmentDone, and also if Progress holds a value that matches no case.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
