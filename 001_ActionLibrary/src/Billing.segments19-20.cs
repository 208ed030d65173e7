/*
 * Two resumable step machines for the Billing service. segment19 waits on four subscriptions at
 * once. If the first one fires, it takes in a finish message and ends normally. If any of the
 * other three fires, it takes in an interrupt message and throws either the scope's abort
 * exception or its rollback exception, chosen by the interrupt's promoted InterruptType. segment20
 * runs a catch handler: it creates a fresh scope state, starts it under the shared transaction
 * state, blocks, then on re-entry runs the scope's Finally and requests termination with the
 * caught abort exception's message. Both methods keep their position in seg.Progress and re-enter
 * at that case on each call. They return Paused, Blocked, InBreakpoint or Completed, and segment19
 * can also throw. They share the state managers in _stateMgrs, mainly slot 4, which is used both
 * as the context and as the state holding messages and the caught exception.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using Microsoft.XLANGs.BaseTypes;

    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        
        
        
        

        /// <summary>
        /// Each call re-enters at the case stored in seg.Progress, so the method can stop at any
        /// step and be called again. When the listen result is non-negative but not 0 to 3, the
        /// break after the branches is taken and Completed is returned without SegmentDone being
        /// called.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment19(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Stays null until ListenForMessageId fills it through its out parameter in case 1.
            // Only the receive branches read it.
            Microsoft.XLANGs.Core.Envelope envelope = null;
            // Set in case 8, 19 or 30, depending on which interrupt branch is running. Each branch
            // reads it straight after setting it.
            bool isAbort;
            // Progress for this method lives on segment 19, so it survives between calls.
            Microsoft.XLANGs.Core.Segment seg = (Microsoft.XLANGs.Core.Segment)_segments[19];
            // context and state_TFPS below are the same object taken from slot 4, cast two ways.
            // context is used for progress and receive calls, and state_TFPS for the message and
            // exception fields.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)base._stateMgrs[4];
            Billing.__Billing_root_0 state_Root = (__Billing_root_0)base._stateMgrs[0]; 
            // Scope state from slot 1. It supplies the four subscription wrappers and the stored
            // abort and rollback exceptions that the interrupt paths throw.
            Billing.__Billing_1 state_Scoped = (Billing.__Billing_1)base._stateMgrs[1]; 
            Billing.__TransactForParallelStatement_4 state_TFPS = (Billing.__TransactForParallelStatement_4)base._stateMgrs[4]; 
            
            switch (seg.Progress)
            {
                case 0:
                    // Progress is moved to 1 before the tracking event fires. If the move is
                    // refused, Paused is returned, and the next call starts again at case 0.
                    if (!this.PreProgressInc(seg, context, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[152], __eventData[9], _stateMgrs[4].TrackDataStream);
                    // Because progress already points at case 1, resuming after the breakpoint
                    // goes on to the listen and does not fire this event again.
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 1;
                case 1:
                    // The order of this array fixes what listenResult means. Index 0 (wrapper 7)
                    // leads to the finish receive, and indexes 1 to 3 (wrappers 8 to 10) lead to
                    // the interrupt receive.
                    Microsoft.XLANGs.Core.Subscription [] subscriptions = new Microsoft.XLANGs.Core.Subscription[4];
                    subscriptions[0] = state_Scoped.__subWrapper7.getSubscription(this);
                    subscriptions[1] = state_Scoped.__subWrapper8.getSubscription(this);
                    subscriptions[2] = state_Scoped.__subWrapper9.getSubscription(this);
                    subscriptions[3] = state_Scoped.__subWrapper10.getSubscription(this);
                    // Returns the index of the subscription that matched and hands back its
                    // envelope. A negative result means nothing has arrived yet, so Blocked is
                    // returned with progress still at 1, and the listen is repeated on the next
                    // call.
                    int listenResult = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(subscriptions, seg, state_TFPS, out envelope, _locations[7]);
                    if (listenResult < 0) return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    
                    if (listenResult == 0)
                    {
                        // Drops the reference to any finish message from an earlier pass before a
                        // new one is created and referenced. This keeps each held message matched
                        // by exactly one RefMessage.
                        if (state_TFPS.__FinishMessageFromSelf != null)
                            ((Microsoft.XLANGs.Core.Context)state_TFPS).UnrefMessage(state_TFPS.__FinishMessageFromSelf);
                        state_TFPS.__FinishMessageFromSelf = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish(@"FinishMessageFromSelf", state_TFPS);
                        ((Microsoft.XLANGs.Core.Context)state_TFPS).RefMessage(state_TFPS.__FinishMessageFromSelf);
                        // Fills the new finish message from the envelope through
                        // ActionDirectBoundInPort, using slot 4 as the context.
                        ActionDirectBoundInPort.ReceiveMessage(0, envelope, state_TFPS.__FinishMessageFromSelf, null, (Microsoft.XLANGs.Core.Context)base._stateMgrs[4], seg);
                        // Progress moves to 2 only after the receive. A pause here resumes past
                        // the receive, so the message is not taken in twice.
                        if (!this.PostProgressInc(seg, context, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 2;
                    }
                    // Branches 1, 2 and 3 receive the interrupt message in the same way through
                    // ActionInterruptPort. They differ only in the case they jump to (5, 16 or
                    // 27). Each of those starts its own copy of the track, check and throw steps,
                    // with its own event locations.
                    if (listenResult == 1)
                    {
                        if (state_TFPS.__InterruptMessage != null)
                            ((Microsoft.XLANGs.Core.Context)state_TFPS).UnrefMessage(state_TFPS.__InterruptMessage);
                        state_TFPS.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt(@"InterruptMessage", state_TFPS);
                        ((Microsoft.XLANGs.Core.Context)state_TFPS).RefMessage(state_TFPS.__InterruptMessage);
                        ActionInterruptPort.ReceiveMessage(0, envelope, state_TFPS.__InterruptMessage, null, (Microsoft.XLANGs.Core.Context)base._stateMgrs[4], seg);
                        if (!this.PostProgressInc(seg, context, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 5;
                    }
                    if (listenResult == 2)
                    {
                        if (state_TFPS.__InterruptMessage != null)
                            ((Microsoft.XLANGs.Core.Context)state_TFPS).UnrefMessage(state_TFPS.__InterruptMessage);
                        state_TFPS.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt(@"InterruptMessage", state_TFPS);
                        ((Microsoft.XLANGs.Core.Context)state_TFPS).RefMessage(state_TFPS.__InterruptMessage);
                        ActionInterruptPort.ReceiveMessage(0, envelope, state_TFPS.__InterruptMessage, null, (Microsoft.XLANGs.Core.Context)base._stateMgrs[4], seg);
                        if (!this.PostProgressInc(seg, context, 16)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 16;
                    }
                    if (listenResult == 3)
                    {
                        if (state_TFPS.__InterruptMessage != null)
                            ((Microsoft.XLANGs.Core.Context)state_TFPS).UnrefMessage(state_TFPS.__InterruptMessage);
                        state_TFPS.__InterruptMessage = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt(@"InterruptMessage", state_TFPS);
                        ((Microsoft.XLANGs.Core.Context)state_TFPS).RefMessage(state_TFPS.__InterruptMessage);
                        ActionInterruptPort.ReceiveMessage(0, envelope, state_TFPS.__InterruptMessage, null, (Microsoft.XLANGs.Core.Context)base._stateMgrs[4], seg);
                        if (!this.PostProgressInc(seg, context, 27)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 27;
                    }
                    break;
                case 2:
                    if (!this.PreProgressInc(seg, context, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[153], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    if (!this.PreProgressInc(seg, context, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Builds an End and Receive tracking record that names the finish message and
                    // the port it came through, then fires it to the tracker.
                    Microsoft.XLANGs.RuntimeTypes.EventData finishEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    finishEventData.Messages.Add(state_TFPS.__FinishMessageFromSelf);
                    finishEventData.PortName = "ActionDirectBoundInPort";
                    this.Tracker.FireEvent(__eventLocations[154], finishEventData, _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 4;
                case 4:
                    // The finish path skips all interrupt handling and joins the shared closing
                    // steps at case 38.
                    if (!this.PostProgressInc(seg, context, 38)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                case 5:
                    if (!this.PreProgressInc(seg, context, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[155], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(seg, context, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    // Same End and Receive record as the finish path, but it carries the interrupt
                    // message and names ActionInterruptPort.
                    Microsoft.XLANGs.RuntimeTypes.EventData interruptEventData1 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    interruptEventData1.Messages.Add(state_TFPS.__InterruptMessage);
                    interruptEventData1.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(__eventLocations[156], interruptEventData1, _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(seg, context, 8)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[157], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 8;
                case 8:
                    // Reads the InterruptType promoted property as a string and compares it
                    // ordinally with "Abort". For example, "Abort" leads to case 9 and the abort
                    // exception. Any other value, including "abort" in lower case or a null
                    // string, leads to case 12 and the rollback exception.
                    isAbort = (System.String)state_TFPS.__InterruptMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)) == "Abort";
                    if (isAbort)
                    {
                        // Uses PostProgressInc because the property check has already run. A
                        // resume after a pause goes straight to case 9 rather than reading the
                        // property again.
                        if (!this.PostProgressInc(seg, context, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 9;
                    }
                    if (!this.PostProgressInc(seg, context, 12)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 12;
                case 9:
                    // Progress is moved to 10 before the event, so a resume after a pause or
                    // breakpoint goes straight to the throw.
                    if (!this.PreProgressInc(seg, context, 10)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[158], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 10;
                case 10:
                    // Throws the exception stored on the slot 1 scope state, leaving the method.
                    // The steps after this one are not run on this path, and segment 4 is not
                    // notified here.
                    System.Exception exception5 = state_Scoped.__abortException;
                    throw exception5;
                case 11:
                    if (!this.PostProgressInc(seg, context, 14)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 14;
                case 12:
                    if (!this.PreProgressInc(seg, context, 13)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[159], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 13;
                case 13:
                    // The non-abort outcome: throws the rollback exception held on the same scope
                    // state.
                    System.Exception exception1 = state_Scoped.__rollbackException;
                    throw exception1;
                case 14:
                    if (!this.PreProgressInc(seg, context, 15)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[160], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 15;
                case 15:
                    if (!this.PostProgressInc(seg, context, 38)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                // Second interrupt branch, reached from listen result 2. It repeats the steps of
                // cases 5 to 15 with event locations 161 to 166 and ends in the same abort or
                // rollback throw.
                case 16:
                    if (!this.PreProgressInc(seg, context, 17)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[161], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 17;
                case 17:
                    if (!this.PreProgressInc(seg, context, 18)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Microsoft.XLANGs.RuntimeTypes.EventData interruptEventData2 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    interruptEventData2.Messages.Add(state_TFPS.__InterruptMessage);
                    interruptEventData2.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(__eventLocations[162], interruptEventData2, _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 18;
                case 18:
                    if (!this.PreProgressInc(seg, context, 19)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[163], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 19;
                case 19:
                    // Same ordinal comparison as in case 8. "Abort" leads to case 20, and anything
                    // else leads to case 23.
                    isAbort = (System.String)state_TFPS.__InterruptMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)) == "Abort";
                    if (isAbort)
                    {
                        if (!this.PostProgressInc(seg, context, 20)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 20;
                    }
                    if (!this.PostProgressInc(seg, context, 23)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 23;
                case 20:
                    if (!this.PreProgressInc(seg, context, 21)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[164], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 21;
                case 21:
                    System.Exception exception4 = state_Scoped.__abortException;
                    throw exception4;
                case 22:
                    if (!this.PostProgressInc(seg, context, 25)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 25;
                case 23:
                    if (!this.PreProgressInc(seg, context, 24)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[165], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 24;
                case 24:
                    System.Exception exception0 = state_Scoped.__rollbackException;
                    throw exception0;
                case 25:
                    if (!this.PreProgressInc(seg, context, 26)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[166], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 26;
                case 26:
                    if (!this.PostProgressInc(seg, context, 38)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                // Third interrupt branch, reached from listen result 3. It mirrors the earlier two
                // with event locations 167 to 172.
                case 27:
                    if (!this.PreProgressInc(seg, context, 28)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[167], __eventData[2], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 28;
                case 28:
                    if (!this.PreProgressInc(seg, context, 29)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    Microsoft.XLANGs.RuntimeTypes.EventData interruptEventData3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    interruptEventData3.Messages.Add(state_TFPS.__InterruptMessage);
                    interruptEventData3.PortName = "ActionInterruptPort";
                    this.Tracker.FireEvent(__eventLocations[168], interruptEventData3, _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 29;
                case 29:
                    if (!this.PreProgressInc(seg, context, 30)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[169], __eventData[5], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 30;
                case 30:
                    // Same ordinal comparison as in case 8. "Abort" leads to case 31, and anything
                    // else leads to case 34.
                    isAbort = (System.String)state_TFPS.__InterruptMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.InterruptType)) == "Abort";
                    if (isAbort)
                    {
                        if (!this.PostProgressInc(seg, context, 31)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                        goto case 31;
                    }
                    if (!this.PostProgressInc(seg, context, 34)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 34;
                case 31:
                    if (!this.PreProgressInc(seg, context, 32)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[170], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 32;
                case 32:
                    System.Exception exception3 = state_Scoped.__abortException;
                    throw exception3;
                case 33:
                    if (!this.PostProgressInc(seg, context, 36)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 36;
                case 34:
                    if (!this.PreProgressInc(seg, context, 35)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[171], __eventData[22], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 35;
                case 35:
                    System.Exception exception2 = state_Scoped.__rollbackException;
                    throw exception2;
                case 36:
                    if (!this.PreProgressInc(seg, context, 37)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[172], __eventData[7], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 37;
                case 37:
                    if (!this.PostProgressInc(seg, context, 38)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 38;
                // Shared closing step. Every path that does not throw (cases 4, 15, 26 and 37)
                // jumps here before the segment is finished.
                case 38:
                    if (!this.PreProgressInc(seg, context, 39)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[173], __eventData[11], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 39;
                case 39:
                    // Marks this segment finished, then tells segment 4 that one of its
                    // predecessors is done. This is the only place in this method where control
                    // passes on to segment 4.
                    seg.SegmentDone();
                    this._segments[4].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler tied to handler index 4. It opens the handler, sets up a new scope state,
        /// starts it and blocks. When entered again at progress 5, it runs the scope's Finally and
        /// ends by requesting termination.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment20(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment seg = (Microsoft.XLANGs.Core.Segment)_segments[20];
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)base._stateMgrs[4];
            
            // This first read of slot 16 is overwritten at case 3 on the first pass. On later
            // calls it picks up the object that case 3 stored back into slot 16.
            Billing.____scope8_16 state_Scoped = (____scope8_16)base._stateMgrs[16];
            // Same slot 4 object as context, read through this instead of base. It holds the
            // caught exception fields that this handler reads and clears.
            Billing.__TransactForParallelStatement_4 state_TFPS = (Billing.__TransactForParallelStatement_4)this._stateMgrs[4];
            
            switch (seg.Progress)
            {
                case 0:
                    // Opens catch handler 4. PostProgressInc follows, so a pause after this does
                    // not open the handler a second time on resume.
                    base.OnBeginCatchHandler(4);
                    if (!this.PostProgressInc(seg, context, 1)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 1;
                case 1:
                    if (!this.PreProgressInc(seg, context, 2)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[174], __eventData[18], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(seg, context, 3)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[175], __eventData[1], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 3;
                case 3:
                    // A new scope state is made on each pass through case 3. It is stored in slot
                    // 16 so that the read at the top of the method finds it after the block in
                    // case 4.
                    state_Scoped = new ____scope8_16(this);
                    _stateMgrs[16] = state_Scoped;
                    if (!this.PostProgressInc(seg, context, 4)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    goto case 4;
                case 4:
                    // Starts the new scope as a context under the slot 4 state, tied to this
                    // segment. Progress is then set to 5 and Blocked is returned, so the next call
                    // enters at case 5.
                    state_TFPS.StartContext(seg, state_Scoped);
                    if (!this.PostProgressInc(seg, context, 5)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 5:
                    if (!this.PreProgressInc(seg, context, 6)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[190], __eventData[3], _stateMgrs[4].TrackDataStream);
                    // Runs the scope's Finally after the tracking event, so the event is recorded
                    // before the scope's closing work runs.
                    state_Scoped.Finally(); 
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 6;
                case 6:
                    if (!this.PreProgressInc(seg, context, 7)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[191], __eventData[10], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 7;
                case 7:
                    // Requests termination using the message of the caught abort exception stored
                    // on the slot 4 state. The segment is then marked done, and the stored
                    // exception is cleared so it is not held after the handler ends.
                    this.RequestTerminate(context, state_TFPS.__eAbortException_0.Message);
                    seg.SegmentDone();
                    if(state_TFPS != null)state_TFPS.__eAbortException_0 = null;
                    break;
                case 8:
                    if (!this.PreProgressInc(seg, context, 9)) return Microsoft.XLANGs.Core.StopConditions.Paused;
                    this.Tracker.FireEvent(__eventLocations[192], __eventData[19], _stateMgrs[4].TrackDataStream);
                    if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    goto case 9;
                case 9:
                    // Clears the stored exception value before OnEndCatchHandler closes handler 4,
                    // the same index opened in case 0. The segment is then marked done.
                    state_TFPS.__exv__ = null;
                    base.OnEndCatchHandler(4, seg);
                    seg.SegmentDone();
                    break;
            }
            // Reached after case 7 or case 9 breaks out of the switch. A Blocked, Paused or
            // InBreakpoint stop returns earlier instead.
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }

    }
}
