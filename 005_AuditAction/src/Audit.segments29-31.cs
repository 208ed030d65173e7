/*
 * Three resumable steps of an Audit service instance. Each one switches on its segment's Progress,
 * runs one step per case and jumps on with goto until it completes, blocks, pauses or throws.
 * segment29 listens on four subscriptions in the context kept in state slot 4. A Finish message
 * leads to the segment's normal exit. Any of three interrupt messages is read for its
 * InterruptType, and that branch ends by throwing the abort or rollback exception kept in scratch
 * (slot 1). segment30 handles a catch on context 4: it creates scope 11 in slot 20, starts it and
 * blocks, while segment31 runs inside that scope, builds a Finish message, runs scope 12 in slot
 * 21, commits scope 11 and calls PredecessorDone on segment 30 so it can finalise the scope and
 * request termination.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    internal sealed partial class Audit : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        #region public Microsoft.XLANGs.Core.StopConditions segment29(Microsoft.XLANGs.Core.StopConditions stopOn)
        /// <summary>
        /// Re-entered at segment.Progress. Every PreProgressInc or PostProgressInc call passes the
        /// number of the case the code jumps to next, and a false result makes the method return
        /// Paused at that point. After a tracking event, IsDebugged makes it return InBreakpoint.
        /// The stopOn argument is not read. Only the Finish branch reaches case 39 and returns
        /// Completed; the three interrupt branches leave by throwing.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment29(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Filled by ListenForMessageId with the envelope of whichever subscription matched,
            // then handed to ReceiveMessage in the branch chosen by that index.
            Microsoft.XLANGs.Core.Envelope reqEnv0 = null;
            // Holds the result of the InterruptType test; the same variable is reused by all three
            // interrupt branches at cases 8, 19 and 30.
            System.Boolean __condition0__;
            Microsoft.XLANGs.Core.Segment segment = this._segments[29];
            // The context and __Container0__ are both read from slot 4, so progress steps,
            // listening, message references and tracking streams all go through the same state
            // manager.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]);
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_root_0 root = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_root_0)(this._stateMgrs[0]);
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4 __Container0__ = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4)(this._stateMgrs[4]);
            // Scratch supplies the four subscription wrappers, the abort and rollback exceptions
            // thrown by the interrupt branches, and nothing else used in this method.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1 scratch = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1)(this._stateMgrs[1]);

            // There is one tracking record per receive branch: __track_data__ for the Finish
            // branch, and __track_data__1 to 3 for interrupt branches 1 to 3.
            Microsoft.XLANGs.RuntimeTypes.EventData __track_data__;
            Microsoft.XLANGs.RuntimeTypes.EventData __track_data__1;
            Microsoft.XLANGs.RuntimeTypes.EventData __track_data__2;
            Microsoft.XLANGs.RuntimeTypes.EventData __track_data__3;
            System.Int32 __indexvar1__;
            switch (segment.Progress)
            {
                case 0:
                    // Case 0 fires the opening tracking event at location 219 before the listen,
                    // and then falls into case 1 through goto.
                    if (!PreProgressInc(segment, context, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[219], __eventData[9], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 1;
                case 1:
                    // Listens on all four subscriptions at once and returns the array index of the
                    // one that delivered a message. Index 0 is a Finish message taken through
                    // ActionDirectBoundInPort. Indexes 1, 2 and 3 are Interrupt messages taken
                    // through ActionInterruptPort, each continuing in its own chain of cases
                    // starting at 5, 16 and 27, so the order of this array fixes which branch each
                    // subscription drives.
                    __indexvar1__ = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(new Microsoft.XLANGs.Core.Subscription[] {
                        ((Microsoft.XLANGs.Core.Subscription)(scratch.__subWrapper7.getSubscription(this))),
                        ((Microsoft.XLANGs.Core.Subscription)(scratch.__subWrapper8.getSubscription(this))),
                        ((Microsoft.XLANGs.Core.Subscription)(scratch.__subWrapper9.getSubscription(this))),
                        ((Microsoft.XLANGs.Core.Subscription)(scratch.__subWrapper10.getSubscription(this)))}, segment, __Container0__, out reqEnv0, _locations[7]);
                    // A negative index means no subscription has delivered yet, so the segment
                    // returns Blocked. No progress call has been made since case 1 began, so the
                    // listen is what runs again.
                    if (__indexvar1__ < 0)
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    else if (__indexvar1__ == 0)
                    {
                        // Releases the reference on a Finish message left from an earlier receive
                        // before the field is replaced, so the old message does not keep the
                        // reference taken when it was stored.
                        if (__Container0__.__FinishMessageFromSelf != null)
                        {
                            __Container0__.UnrefMessage(__Container0__.__FinishMessageFromSelf);
                        }
                        // A fresh message object is created in the container and referenced before
                        // ReceiveMessage fills it from reqEnv0 through receive operation 0.
                        __Container0__.__FinishMessageFromSelf = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromSelf", __Container0__);
                        __Container0__.RefMessage(__Container0__.__FinishMessageFromSelf);
                        this.ActionDirectBoundInPort.ReceiveMessage(0, reqEnv0, __Container0__.__FinishMessageFromSelf, null, (Microsoft.XLANGs.Core.Context)this._stateMgrs[4], segment);
                        // Moves on to case 2, whose tracking steps lead through case 4 to the
                        // shared exit at case 38.
                        if (!(PostProgressInc(segment, context, 2)))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 2;
                    }
                    else if (__indexvar1__ == 1)
                    {
                        // Same replace-and-reference pattern as the Finish branch, but for
                        // InterruptMessage. Branches 1, 2 and 3 all write this one field, so only
                        // the latest interrupt is held by the container.
                        if (__Container0__.__InterruptMessage != null)
                        {
                            __Container0__.UnrefMessage(__Container0__.__InterruptMessage);
                        }
                        __Container0__.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __Container0__);
                        __Container0__.RefMessage(__Container0__.__InterruptMessage);
                        this.ActionInterruptPort.ReceiveMessage(0, reqEnv0, __Container0__.__InterruptMessage, null, (Microsoft.XLANGs.Core.Context)this._stateMgrs[4], segment);
                        if (!(PostProgressInc(segment, context, 5)))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 5;
                    }
                    else if (__indexvar1__ == 2)
                    {
                        // Identical to branch 1 except that it continues at case 16, so its
                        // tracking events use locations 228 to 233 instead of 222 to 227.
                        if (__Container0__.__InterruptMessage != null)
                        {
                            __Container0__.UnrefMessage(__Container0__.__InterruptMessage);
                        }
                        __Container0__.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __Container0__);
                        __Container0__.RefMessage(__Container0__.__InterruptMessage);
                        this.ActionInterruptPort.ReceiveMessage(0, reqEnv0, __Container0__.__InterruptMessage, null, (Microsoft.XLANGs.Core.Context)this._stateMgrs[4], segment);
                        if (!(PostProgressInc(segment, context, 16)))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 16;
                    }
                    else if (__indexvar1__ == 3)
                    {
                        // Identical again except that it continues at case 27, with tracking
                        // locations 234 to 239.
                        if (__Container0__.__InterruptMessage != null)
                        {
                            __Container0__.UnrefMessage(__Container0__.__InterruptMessage);
                        }
                        __Container0__.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt("InterruptMessage", __Container0__);
                        __Container0__.RefMessage(__Container0__.__InterruptMessage);
                        this.ActionInterruptPort.ReceiveMessage(0, reqEnv0, __Container0__.__InterruptMessage, null, (Microsoft.XLANGs.Core.Context)this._stateMgrs[4], segment);
                        if (!(PostProgressInc(segment, context, 27)))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 27;
                    }
                    break;
                case 2:
                    if (!PreProgressInc(segment, context, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Tracking event at location 220 opens the Finish branch before its receive is
                    // recorded as ended.
                    Tracker.FireEvent(__eventLocations[220], __eventData[2], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    if (!PreProgressInc(segment, context, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;


                    // Records the end of the Finish receive, naming the received message and the
                    // port it came through.
                    __track_data__ = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __track_data__.Messages.Add(__Container0__.__FinishMessageFromSelf);
                    __track_data__.PortName = "ActionDirectBoundInPort";
                    Tracker.FireEvent(__eventLocations[221], __track_data__, this._stateMgrs[4].TrackDataStream);

                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 4;
                case 4:
                    // Skips every interrupt case and joins the shared exit at case 38.
                    if (!(PostProgressInc(segment, context, 38)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                case 5:
                    if (!PreProgressInc(segment, context, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // First tracking event of interrupt branch 1, fired before the end of the
                    // receive is recorded at case 6.
                    Tracker.FireEvent(__eventLocations[222], __eventData[2], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    if (!PreProgressInc(segment, context, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;


                    // Records the end of the interrupt receive for branch 1, naming the message
                    // now held in InterruptMessage and ActionInterruptPort.
                    __track_data__1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __track_data__1.Messages.Add(__Container0__.__InterruptMessage);
                    __track_data__1.PortName = "ActionInterruptPort";
                    Tracker.FireEvent(__eventLocations[223], __track_data__1, this._stateMgrs[4].TrackDataStream);

                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 7;
                case 7:
                    if (!PreProgressInc(segment, context, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Tracking event at location 224 precedes the InterruptType decision made in
                    // case 8.
                    Tracker.FireEvent(__eventLocations[224], __eventData[5], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 8;
                case 8:
                    // Reads the promoted InterruptType property as a string and compares it with
                    // ==, which in C# is ordinal and case-sensitive. "Abort" goes to case 9 and
                    // the abort exception. "abort", "Rollback", any other text or a null result
                    // all compare unequal and go to case 12 and the rollback exception.
                    __condition0__ = ((System.String)(__Container0__.__InterruptMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort";
                    if (!__condition0__)
                    {
                        if (!(PostProgressInc(segment, context, 12)))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 12;
                    }
                    else if (!(PostProgressInc(segment, context, 9)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 9;
                case 9:
                    if (!PreProgressInc(segment, context, 10))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Fires the tracking event for the abort path before the exception is thrown
                    // in case 10.
                    Tracker.FireEvent(__eventLocations[225], __eventData[28], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 10;
                case 10:
                    // Throws the abort exception held in scratch instead of returning, so control
                    // leaves the segment by exception and the shared exit at case 38 is not
                    // reached from here.
                    throw scratch.__abortException;
                    
                case 11:
                    if (!(PostProgressInc(segment, context, 14)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 14;
                case 12:
                    if (!PreProgressInc(segment, context, 13))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Fires the tracking event for the rollback path before the exception is
                    // thrown in case 13.
                    Tracker.FireEvent(__eventLocations[226], __eventData[28], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 13;
                case 13:
                    // Throws the rollback exception held in scratch; every non-Abort InterruptType
                    // in branch 1 ends here.
                    throw scratch.__rollbackException;
                    
                case 14:
                    if (!PreProgressInc(segment, context, 15))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[227], __eventData[7], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 15;
                case 15:
                    if (!(PostProgressInc(segment, context, 38)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                case 16:
                    if (!PreProgressInc(segment, context, 17))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[228], __eventData[2], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 17;
                case 17:
                    if (!PreProgressInc(segment, context, 18))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;


                    // Records the end of the interrupt receive for branch 2, reading the same
                    // InterruptMessage field that branch 1 uses.
                    __track_data__2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __track_data__2.Messages.Add(__Container0__.__InterruptMessage);
                    __track_data__2.PortName = "ActionInterruptPort";
                    Tracker.FireEvent(__eventLocations[229], __track_data__2, this._stateMgrs[4].TrackDataStream);

                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 18;
                case 18:
                    if (!PreProgressInc(segment, context, 19))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[230], __eventData[5], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 19;
                case 19:
                    // Same case-sensitive "Abort" test as case 8. Equal continues at case 20 and
                    // the abort throw; anything else continues at case 23 and the rollback throw.
                    __condition0__ = ((System.String)(__Container0__.__InterruptMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort";
                    if (!__condition0__)
                    {
                        if (!(PostProgressInc(segment, context, 23)))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 23;
                    }
                    else if (!(PostProgressInc(segment, context, 20)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 20;
                case 20:
                    if (!PreProgressInc(segment, context, 21))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[231], __eventData[28], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 21;
                case 21:
                    // Branch 2 abort path: throws the abort exception from scratch after the
                    // tracking event at location 231.
                    throw scratch.__abortException;
                    
                case 22:
                    if (!(PostProgressInc(segment, context, 25)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 25;
                case 23:
                    if (!PreProgressInc(segment, context, 24))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[232], __eventData[28], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 24;
                case 24:
                    // Branch 2 rollback path: throws the rollback exception from scratch after the
                    // tracking event at location 232.
                    throw scratch.__rollbackException;
                    
                case 25:
                    if (!PreProgressInc(segment, context, 26))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[233], __eventData[7], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 26;
                case 26:
                    if (!(PostProgressInc(segment, context, 38)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                case 27:
                    if (!PreProgressInc(segment, context, 28))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[234], __eventData[2], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 28;
                case 28:
                    if (!PreProgressInc(segment, context, 29))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;


                    // Records the end of the interrupt receive for branch 3, with the same message
                    // field and port name as the other two branches.
                    __track_data__3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __track_data__3.Messages.Add(__Container0__.__InterruptMessage);
                    __track_data__3.PortName = "ActionInterruptPort";
                    Tracker.FireEvent(__eventLocations[235], __track_data__3, this._stateMgrs[4].TrackDataStream);

                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 29;
                case 29:
                    if (!PreProgressInc(segment, context, 30))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[236], __eventData[5], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 30;
                case 30:
                    // Same case-sensitive "Abort" test as cases 8 and 19. Equal continues at case
                    // 31; anything else continues at case 34.
                    __condition0__ = ((System.String)(__Container0__.__InterruptMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)))) == "Abort";
                    if (!__condition0__)
                    {
                        if (!(PostProgressInc(segment, context, 34)))
                            return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 34;
                    }
                    else if (!(PostProgressInc(segment, context, 31)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 31;
                case 31:
                    if (!PreProgressInc(segment, context, 32))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[237], __eventData[28], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 32;
                case 32:
                    // Branch 3 abort path: throws the abort exception from scratch after the
                    // tracking event at location 237.
                    throw scratch.__abortException;
                    
                case 33:
                    if (!(PostProgressInc(segment, context, 36)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 36;
                case 34:
                    if (!PreProgressInc(segment, context, 35))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[238], __eventData[28], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 35;
                case 35:
                    // Branch 3 rollback path: throws the rollback exception from scratch after the
                    // tracking event at location 238.
                    throw scratch.__rollbackException;
                    
                case 36:
                    if (!PreProgressInc(segment, context, 37))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[239], __eventData[7], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 37;
                case 37:
                    if (!(PostProgressInc(segment, context, 38)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                // Shared exit: fires the last tracking event of the segment, at location 240,
                // before the segment is marked done.
                case 38:
                    if (!PreProgressInc(segment, context, 39))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[240], __eventData[11], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 39;
                case 39:
                    // Marks this segment finished and then calls PredecessorDone on segment 4,
                    // telling it that this predecessor has completed; it returns Completed without
                    // falling out of the switch.
                    segment.SegmentDone();
                    this._segments[4].PredecessorDone(this);
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        #endregion

        #region public Microsoft.XLANGs.Core.StopConditions segment30(Microsoft.XLANGs.Core.StopConditions stopOn)
        /// <summary>
        /// Catch handler on state manager 4. It opens the handler, fires tracking events, creates
        /// and starts scope 11, then returns Blocked until segment31 finishes that scope and calls
        /// PredecessorDone on segment 30. It then runs the scope's Finally, fires tracking and
        /// requests termination with the message of the abort exception stored on the container.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment30(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = this._segments[30];
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]);
            // __Scope11__ is read from slot 20 on every entry, but the value that matters is the
            // new scope stored there in case 3. Re-entry at case 5 relies on this read to find
            // that scope.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope11_20 __Scope11__ = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope11_20)(this._stateMgrs[20]);
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4 __Container0__ = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4)(this._stateMgrs[4]);

            switch (segment.Progress)
            {
                case 0:
                    // Begins catch handling for state manager 4; the matching OnEndCatchHandler(4,
                    // segment) call is in case 9.
                    base.OnBeginCatchHandler(4);
                    if (!(PostProgressInc(segment, context, 1)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                case 1:
                    if (!PreProgressInc(segment, context, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Tracking events at locations 241 and 242 are fired before scope 11 is
                    // created.
                    Tracker.FireEvent(__eventLocations[241], __eventData[18], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if (!PreProgressInc(segment, context, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[242], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // Creates scope 11 and registers it in slot 20, the slot segment31 reads as
                    // its context, so this must happen before the scope is started in case 4.
                    __Scope11__ = new Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope11_20(this);
                    this._stateMgrs[20] = __Scope11__;
                    if (!(PostProgressInc(segment, context, 4)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 4;
                case 4:
                    // Starts scope 11 as a child context of the container, advances progress to 5
                    // and returns Blocked. The segment continues at case 5 when it is next run.
                    __Container0__.StartContext(segment, __Scope11__);
                    if (!(PostProgressInc(segment, context, 5)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 5:
                    if (!PreProgressInc(segment, context, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Fires the tracking event and then runs Finally on scope 11, closing that
                    // scope before the termination request in case 7.
                    Tracker.FireEvent(__eventLocations[257], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    __Scope11__.Finally();
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    if (!PreProgressInc(segment, context, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Tracking event at location 258 is the last one before termination is
                    // requested.
                    Tracker.FireEvent(__eventLocations[258], __eventData[10], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 7;
                case 7:
                    // Requests termination of the instance, passing the container and the stored
                    // abort exception's Message as the reason. The message is read here, before
                    // the field is set to null a few lines below. The segment is marked done and
                    // the switch is left with break.
                    this.RequestTerminate(__Container0__, __Container0__.__eAbortException_0.Message);
                    segment.SegmentDone();

                    if (__Container0__ != null)
                    {
                        __Container0__.__eAbortException_0 = null;
                    }
                    break;
                case 8:
                    if (!PreProgressInc(segment, context, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[259], __eventData[19], this._stateMgrs[4].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // Clears the container's stored exception value, then closes catch handling
                    // for state manager 4 and marks the segment done.
                    __Container0__.__exv__ = null;
                    base.OnEndCatchHandler(4, segment);
                    segment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        #endregion

        #region public Microsoft.XLANGs.Core.StopConditions segment31(Microsoft.XLANGs.Core.StopConditions stopOn)
        /// <summary>
        /// Body of scope 11. It builds a Finish message, runs scope 12 and waits for it, then
        /// releases the message, cleans up and commits scope 11, and finally notifies segment 30.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment31(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = this._segments[31];
            // The context comes from slot 20 rather than slot 4, so this segment's progress steps,
            // and the PrologueCompleted flag set in case 0, apply to scope 11.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)(this._stateMgrs[20]);
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope12_21 __Scope12__ = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope12_21)(this._stateMgrs[21]);
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope11_20 __Scope11__ = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope11_20)(this._stateMgrs[20]);
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4 __Container0__ = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__TransactForParallelStatement_4)(this._stateMgrs[4]);
            // Scratch is read only for its activation message, the source of the
            // ScheduleInstanceID copied in case 3.
            Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1 scratch = (Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.__Audit_1)(this._stateMgrs[1]);

            switch (segment.Progress)
            {
                case 0:
                    // Creates the XML variable used to build the message, then marks the scope's
                    // prologue as completed before any message work starts.
                    __Scope11__.__finishMessageXml_3 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    context.PrologueCompleted = true;
                    if (!(PostProgressInc(segment, context, 1)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                case 1:
                    // Gives the proxy an empty XmlDocument, which case 3 loads with the fixed
                    // message text.
                    __Scope11__.__finishMessageXml_3.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (!(PostProgressInc(segment, context, 2)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 2;
                case 2:
                    if (!PreProgressInc(segment, context, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Tracking event at location 245 precedes the construction of the outgoing
                    // Finish message.
                    Tracker.FireEvent(__eventLocations[245], __eventData[4], this._stateMgrs[20].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
#pragma warning disable 618
                    // Builds the outgoing Finish message in scope 11 as SelfFinishMessage_Out_3. A
                    // fixed XML body is parsed into the variable's document and copied into the
                    // message part, and then the variable is released.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __msg0__ = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_3", __Scope11__);
#pragma warning restore 618
                    // The literal is a complete Hws_Finish document: a root HwsMessage in the
                    // Hws_Finish namespace, an HwsSection carrying HwsMessageType Hws_Finish in no
                    // namespace, and one ActionInstanceID element with fixed text.
                    // XmlDocument.LoadXml throws if the text is not well-formed XML.
                    __Scope11__.__finishMessageXml_3.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection Hws" +
                            "MessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceI" +
                            "D> </HwsSection> </HwsMessage>");

                    __msg0__.part.LoadFrom(__Scope11__.__finishMessageXml_3.UnderlyingXmlDocument);

                    // Sets the XML variable to null once its content is in the message part, since
                    // nothing later in this segment reads it.
                    if (__Scope11__ != null)
                    {
                        __Scope11__.__finishMessageXml_3 = null;
                    }
                    // Copies ScheduleInstanceID from the activation message kept in scratch, so
                    // the Finish message carries the same value as the message that started the
                    // instance.
                    __msg0__.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (System.String)(scratch.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID))));
                    // Releases any message already held in SelfFinishMessage_Out_3 before storing
                    // the new one and taking a reference on it.
                    if (__Scope11__.__SelfFinishMessage_Out_3 != null)
                    {
                        __Scope11__.UnrefMessage(__Scope11__.__SelfFinishMessage_Out_3);
                    }
                    __Scope11__.__SelfFinishMessage_Out_3 = __msg0__;
                    __Scope11__.RefMessage(__Scope11__.__SelfFinishMessage_Out_3);
                    // Signals that construction is complete; case 4 then records the end of the
                    // construct in the tracking stream of slot 20.
                    __Scope11__.__SelfFinishMessage_Out_3.ConstructionCompleteEvent();

                    if (!(PostProgressInc(segment, context, 4)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 4;
                case 4:
                    if (!PreProgressInc(segment, context, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Records the end of the Construct operation, naming the new message.
                    Microsoft.XLANGs.RuntimeTypes.EventData __track_data__ = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __track_data__.Messages.Add(__Scope11__.__SelfFinishMessage_Out_3);
                    Tracker.FireEvent(__eventLocations[246], __track_data__, this._stateMgrs[20].TrackDataStream);

                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 5;
                case 5:
                    if (!PreProgressInc(segment, context, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    Tracker.FireEvent(__eventLocations[247], __eventData[1], this._stateMgrs[20].TrackDataStream);
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    // Creates scope 12 and registers it in slot 21, then case 7 starts it under
                    // scope 11 and returns Blocked. Progress is left at 8, where this segment
                    // continues when run again.
                    __Scope12__ = new Microsoft.Services.ZeroTouch.BuildingBlocks.Audit.____scope12_21(this);
                    this._stateMgrs[21] = __Scope12__;
                    if (!(PostProgressInc(segment, context, 7)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 7;
                case 7:
                    __Scope11__.StartContext(segment, __Scope12__);
                    if (!(PostProgressInc(segment, context, 8)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 8:
                    if (!PreProgressInc(segment, context, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Drops scope 11's reference to the Finish message and clears the field before
                    // Finally runs on scope 12. The null checks let this step run even when the
                    // field is already empty.
                    if (__Scope11__ != null && __Scope11__.__SelfFinishMessage_Out_3 != null)
                    {
                        __Scope11__.UnrefMessage(__Scope11__.__SelfFinishMessage_Out_3);
                        __Scope11__.__SelfFinishMessage_Out_3 = null;
                    }
                    Tracker.FireEvent(__eventLocations[256], __eventData[3], this._stateMgrs[20].TrackDataStream);
                    __Scope12__.Finally();
                    if (this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // If scope 11 cannot yet clean up and prepare to commit, the segment returns
                    // Blocked without advancing, so the next run retries this same case.
                    if (!__Scope11__.CleanupAndPrepareToCommit(segment))
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;

                    if (!(PostProgressInc(segment, context, 10)))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 10;
                case 10:
                    if (!PreProgressInc(segment, context, 11))
                        return Microsoft.XLANGs.Core.StopConditions.Paused;

                    // Commits scope 11 and then goes straight to case 11 without a further
                    // progress call.
                    __Scope11__.OnCommit();
                    goto case 11;
                case 11:
                    // Finishes the segment and calls PredecessorDone on segment 30, which blocked
                    // after starting scope 11 and has its Finally and termination steps still to
                    // run.
                    segment.SegmentDone();
                    this._segments[30].PredecessorDone(this);
                    return Microsoft.XLANGs.Core.StopConditions.Completed;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

        #endregion
    }
}
