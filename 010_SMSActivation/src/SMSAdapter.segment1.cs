/*
 * Runs one SMSAdapter orchestration instance as a resumable state machine. segment1 switches on
 * segment_seg1.Progress, works through numbered steps, and returns a StopConditions value whenever
 * it must pause, block, stop at a breakpoint or hand back after a send; a later call re-enters at
 * the recorded case. It first runs two nested scopes kept in _stateMgrs[2] and _stateMgrs[3]. It
 * then reads ParentInstanceID and ActivityModelInstanceID from the activation message and takes
 * one of four paths, each of which sends an ActivateResponse on ActionDirectBoundOutPort and waits
 * for the reply on ActionDirectBoundInPort. The paths meet at case 58, and then a third scope runs
 * and the segment waits up to five seconds for a finish message before it commits and signals
 * segment 0. Locals are rebuilt on every call, so anything needed after a return is kept on ctx or
 * on this.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{

internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
{
    
    /// <summary>
    /// stopOn carries the caller's stop flags, and only OutgoingRqst is tested here, right after
    /// each of the four sends. The return value tells the caller why the run stopped. Paused means
    /// a progress call returned false. Blocked means the segment is waiting on a nested scope, a
    /// reply, a commit check or the listen in case 65. InBreakpoint means a debugger is attached.
    /// OutgoingRqst follows a send, and Completed marks the end or the fall-through branch of the
    /// listen.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
        // Filled by GetMessageId or ListenForMessageId and passed to ReceiveMessage within the
        // same case, so its value never has to outlive a return from this method.
        Microsoft.XLANGs.Core.Envelope body = null;
        // Despite its name, it only chooses a branch in cases 11, 13 and 38. It is assigned right
        // before each test and carries nothing from one call to the next.
        bool doWhileLoopCondition;
        // Segment 1 and its Context are passed to every progress call. The Progress value they
        // keep is what the switch below reads to pick the case where this call starts.
        Microsoft.XLANGs.Core.Segment segment_seg1 = this._segments[1];
        Microsoft.XLANGs.Core.Context segmentContext_ctx1 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1]));
        // These are typed views of the state managers. Slots 2, 3 and 4 are replaced in cases 3, 7
        // and 60, so each of these locals is current only after its replacing step. On a resumed
        // call they are read again from _stateMgrs, which is why each new scope is written back
        // into its slot.
        __SMSAdapter_root_0 root = ((__SMSAdapter_root_0)(this._stateMgrs[0]));
        __TransactForParallelStatement_4 __TransactForParallelStatemten = ((__TransactForParallelStatement_4)(this._stateMgrs[4]));
        ____scope0_3 _____scope0__region0 = ((____scope0_3)(this._stateMgrs[3]));
        __TransactionForCreatingActionInstanceIdCorrelation_2 __TransactionForCreatingActionInstanceIdCorrelationtio = ((__TransactionForCreatingActionInstanceIdCorrelation_2)(this._stateMgrs[2]));
        // ctx and segmentContext_ctx1 both come from _stateMgrs[1], seen through two types. ctx
        // holds the messages, correlations and subscription wrappers that the cases share across
        // calls.
        __SMSAdapter_1 ctx = ((__SMSAdapter_1)(this._stateMgrs[1]));
        // Progress is the resume point. It is 0 on the first run and otherwise the case that a
        // progress call last recorded. Cases chain with goto, so a run that is never refused
        // crosses many steps in one call.
        switch (segment_seg1.Progress) {
                case 0:
                        // Case 0 clears the instance variables on ctx before any later step can
                        // read them, then sets PrologueCompleted.
                        ctx.__objRunSMS = null;
                        ctx.__abortException = null;
                        ctx.__rollbackException = null;
                        ctx.__resourceManager = null;
                        ctx.__ctx = null;
                        ctx.__Utils = null;
                        ctx.__excep = null;
                        ctx.__smsUtils = null;
                        ctx.__exceptionRule = null;
                        segmentContext_ctx1.PrologueCompleted = true;
                        // PostProgressInc runs after a step's work and is passed the case to move
                        // to. If it returns false, the method returns Paused, and the recorded
                        // progress decides where the next call enters.
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 1)) {
                                goto case 1;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 1:
                        // PreProgressInc is the same gate placed before a step's work, and it is
                        // passed the number of the following case. If the caller pauses here, the
                        // resume lands at case 2 and not back on this step.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 2)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Each tracking event pairs a static location entry with event data and
                        // writes it to the TrackDataStream of ctx. Case 1 does nothing else.
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[0], SMSAdapter.__eventData[0], this._stateMgrs[1].TrackDataStream);
                        // When a debugger is attached, each tracked step returns InBreakpoint
                        // instead of falling through. Progress was already moved to case 2 by the
                        // PreProgressInc above, so continuing from the breakpoint goes on from
                        // there.
                        if (!(this.IsDebugged)) {
                                goto case 2;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 2:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 3)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // This is a second plain tracking step, gated the same way as case 1.
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[1], SMSAdapter.__eventData[1], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 3;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 3:
                        // Creates the first nested scope and stores it in slot 2. A resumed call
                        // rebuilds the local from _stateMgrs[2], so case 5 finds this same object
                        // after the method has returned in between.
                        __TransactionForCreatingActionInstanceIdCorrelationtio = new __TransactionForCreatingActionInstanceIdCorrelation_2(this);
                        this._stateMgrs[2] = __TransactionForCreatingActionInstanceIdCorrelationtio;
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 4)) {
                                goto case 4;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 4:
                        // Starts the nested scope under ctx. Progress moves to 5 before Blocked is
                        // returned, so this segment never calls StartContext twice, and its next
                        // run begins at case 5 with the scope's teardown.
                        ctx.StartContext(segment_seg1, __TransactionForCreatingActionInstanceIdCorrelationtio);
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 5)) {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 5:
                        // The first step after the scope has run, and it is gated so that a
                        // refused progress call returns Paused before the port is touched.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 6)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Closes ActionActivationPort and clears the field. Any later use of
                        // ActionActivationPort in this instance would meet null, so every later
                        // step works only on the direct-bound and interrupt ports.
                        ActionActivationPort.Close(ctx, segment_seg1);
                        this.ActionActivationPort = null;
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[6], SMSAdapter.__eventData[3], this._stateMgrs[1].TrackDataStream);
                        // Finally ends the scope. Each of its variables is then cleared, and its
                        // __ActivationMessage reference is released with UnrefMessage before it is
                        // dropped, so the finished scope holds no message.
                        __TransactionForCreatingActionInstanceIdCorrelationtio.Finally();
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__exceptionRule = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__smsUtils = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__excep = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__Utils = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__ctx = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__resourceManager = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__rollbackException = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__abortException = null;
                        }
                        if ((__TransactionForCreatingActionInstanceIdCorrelationtio != null)) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__objRunSMS = null;
                        }
                        // The release and the clearing both sit behind the null tests, so a scope
                        // that never held an activation message skips the UnrefMessage call.
                        if (((__TransactionForCreatingActionInstanceIdCorrelationtio != null) 
                                    && (__TransactionForCreatingActionInstanceIdCorrelationtio.__ActivationMessage != null))) {
                                __TransactionForCreatingActionInstanceIdCorrelationtio.UnrefMessage(__TransactionForCreatingActionInstanceIdCorrelationtio.__ActivationMessage);
                                __TransactionForCreatingActionInstanceIdCorrelationtio.__ActivationMessage = null;
                        }
                        if (!(this.IsDebugged)) {
                                goto case 6;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 6:
                        // Progress moves to 7 before this tracking event. A pause here therefore
                        // resumes at the creation of the second scope and does not repeat this
                        // event.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 7)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[7], SMSAdapter.__eventData[1], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 7;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 7:
                        // The second nested scope goes into slot 3 and follows the same create,
                        // start, block and resume-at-next-case pattern as cases 3 to 5.
                        _____scope0__region0 = new ____scope0_3(this);
                        this._stateMgrs[3] = _____scope0__region0;
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 8)) {
                                goto case 8;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 8:
                        // Progress is set to 9 before Blocked is returned, so the scope is started
                        // only once. Case 9 then tracks and calls Finally, but it does not clear
                        // the scope's fields the way case 5 does for the first scope.
                        ctx.StartContext(segment_seg1, _____scope0__region0);
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 9)) {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 9:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 10)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[12], SMSAdapter.__eventData[3], this._stateMgrs[1].TrackDataStream);
                        // Ends the second scope. From here on, the segment's own messages and
                        // correlations on ctx carry the work.
                        _____scope0__region0.Finally();
                        if (!(this.IsDebugged)) {
                                goto case 10;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 10:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 11)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[13], SMSAdapter.__eventData[5], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 11;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 11:
                        // Builds six subscription wrappers, on ActionDirectBoundInPort (11, 7, 6
                        // and 5) and ActionInterruptPort (10 and 9). Only __subWrapper6 takes 1 as
                        // its fourth argument, and the rest take 0. They are attached to
                        // correlations just before each send in case 17, 28, 42 or 50.
                        // __subWrapper11 is also the subscription that case 65 listens on for the
                        // finish message.
                        ctx.__subWrapper11 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 0, root);
                        ctx.__subWrapper10 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionInterruptPort, 0, root);
                        ctx.__subWrapper9 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionInterruptPort, 0, root);
                        ctx.__subWrapper7 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 0, root);
                        ctx.__subWrapper6 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 1, root);
                        ctx.__subWrapper5 = new Microsoft.XLANGs.Core.SubscriptionWrapper(1, System.Guid.Empty, this.ActionDirectBoundInPort, 0, root);
                        // Reads ParentInstanceID from the activation message twice and tests it
                        // against the all-zero GUID text, first without braces and then with
                        // braces. ctx.__ActivationMessage must be set by this point. If the value
                        // is null, the cast gives null, both comparisons fail, and the run goes to
                        // case 37. For example, the braced zero form matches the second test, so
                        // the run continues at case 12.
                        doWhileLoopCondition = (("00000000-0000-0000-0000-000000000000" == ((string)(ctx.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID))))) 
                                    || ("{00000000-0000-0000-0000-000000000000}" == ((string)(ctx.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID))))));
                        // A non-zero ParentInstanceID leaves this block for case 37, which starts
                        // the two paths that keep the parent ID. The empty else lets the zero case
                        // fall through to the PostProgressInc below and into case 12.
                        if (!(doWhileLoopCondition)) {
                                if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 37)) {
                                        goto case 37;
                                }
                                else {
                                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                                }
                        }
                        else {
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 12)) {
                                goto case 12;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 12:
                        // Case 12 only tracks the entry into the zero-parent branch before the
                        // second ID is tested.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 13)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[14], SMSAdapter.__eventData[5], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 13;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 13:
                        // Applies the same two-form zero test to ActivityModelInstanceID. Combined
                        // with case 11, this gives the first two of the four paths. When both IDs
                        // are zero, cases 14 to 24 run and send ResponseMessage_3 with two new
                        // GUIDs. When only the parent is zero, cases 25 to 34 run and send
                        // ResponseMessage_2 with a new ParentInstanceID.
                        doWhileLoopCondition = (("00000000-0000-0000-0000-000000000000" == ((string)(ctx.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))))) 
                                    || ("{00000000-0000-0000-0000-000000000000}" == ((string)(ctx.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))))));
                        // A non-zero ActivityModelInstanceID jumps to case 25. If it is zero, the
                        // run falls through to case 14.
                        if (!(doWhileLoopCondition)) {
                                if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 25)) {
                                        goto case 25;
                                }
                                else {
                                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                                }
                        }
                        else {
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 14)) {
                                goto case 14;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 14:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 15)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Case 14 tracks the start of the path where both IDs are zero.
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[15], SMSAdapter.__eventData[4], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 15;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 15:
                        // Builds ResponseMessage_3 as a copy of ResponseMessage_1, which must
                        // already hold a message because it is the copy source. Both IDs are then
                        // overwritten, because the activation message left both of them zero. The
                        // two NewGuid calls are separate, and Convert.ToString gives each GUID's
                        // default hyphenated text without braces. A value such as 3f2a…-…
                        // therefore never matches either zero test.
                        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_3_new = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_3", ctx);
                        ((Microsoft.XLANGs.Core.XMessage)(__ResponseMessage_3_new)).CopyFrom(ctx.__ResponseMessage_1);
                        __ResponseMessage_3_new.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                        __ResponseMessage_3_new.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                        // Any earlier ResponseMessage_3 is released before the field is replaced,
                        // and the new one is referenced straight away. This keeps the reference
                        // count on ctx in step with what the field holds.
                        if ((ctx.__ResponseMessage_3 != null)) {
                                ctx.UnrefMessage(ctx.__ResponseMessage_3);
                        }
                        ctx.__ResponseMessage_3 = __ResponseMessage_3_new;
                        ctx.RefMessage(ctx.__ResponseMessage_3);
                        ((Microsoft.XLANGs.Core.XMessage)(ctx.__ResponseMessage_3)).ConstructionCompleteEvent();
                        // Progress moves past construction only after the new message is
                        // referenced and marked complete. A pause here resumes at the tracking in
                        // case 16 without building the message again.
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 16)) {
                                goto case 16;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 16:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 17)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Unlike the shared __eventData entries used for plain steps, this
                        // per-step event data marks the end of a construct and lists the message
                        // that was built, so tracking records ResponseMessage_3 itself.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_16 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        __eventData_from_16.Messages.Add(ctx.__ResponseMessage_3);
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[16], __eventData_from_16, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 17;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 17:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 18)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[17], SMSAdapter.__eventData[6], this._stateMgrs[1].TrackDataStream);
                        // Creates five correlations and attaches the subscriptions of the case 11
                        // wrappers. __corSelfFinishCorrelation gets wrapper 7, and
                        // __corParentFinishCorrelation gets both 5 and 11. The model-instance and
                        // flow interrupt correlations get 10 and 9, and __corSyncCorrelation gets
                        // 6. Each path repeats this in its own order on the same ctx fields, so
                        // only the path taken sets them.
                        ctx.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                        ctx.__corSelfFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper7.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper5.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper11.getSubscription(this), ctx);
                        ctx.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                        ctx.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper10.getSubscription(this), ctx);
                        ctx.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                        ctx.__corActivityFlowInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper9.getSubscription(this), ctx);
                        ctx.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                        ctx.__corSyncCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper6.getSubscription(this), ctx);
                        if (!(this.IsDebugged)) {
                                goto case 18;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 18:
                        // PrepareToPendingCommit must succeed before the send. While it returns
                        // false, the segment returns Blocked without moving progress, so the next
                        // call repeats this check and does not send early.
                        if (ctx.PrepareToPendingCommit(segment_seg1)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 19)) {
                                goto case 19;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 19:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 20)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Sends ResponseMessage_3 on operation 2 of ActionDirectBoundOutPort. The
                        // five correlations built in case 17 go in the first array, and
                        // __corActionInstanceInterruptCorrelation, which must already be set on
                        // ctx, goes in the second. The same segment and ctx are passed so the send
                        // is recorded against this step.
                        ActionDirectBoundPortType __ActionDirectBoundOutPort_Port100 = this.ActionDirectBoundOutPort;
                        int __ActionDirectBoundOutPort_Operation100 = 2;
                        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ActionDirectBoundOutPort_Message100 = ctx.__ResponseMessage_3;
                        Microsoft.XLANGs.Core.Correlation[] outCorrelations100 = new Microsoft.XLANGs.Core.Correlation[] {
                                ctx.__corSelfFinishCorrelation, 
                                ctx.__corParentFinishCorrelation, 
                                ctx.__corActivityModelInstanceInterruptCorrelation, 
                                ctx.__corActivityFlowInterruptCorrelation, 
                                ctx.__corSyncCorrelation};
                        ((Microsoft.XLANGs.Core.PortBase)(__ActionDirectBoundOutPort_Port100)).SendMessage(__ActionDirectBoundOutPort_Operation100, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__ActionDirectBoundOutPort_Message100)), outCorrelations100, new Microsoft.XLANGs.Core.Correlation[] {
                                        ctx.__corActionInstanceInterruptCorrelation}, ctx, segment_seg1, 0);
                        // PreProgressInc already moved progress to 20 when this case began. A
                        // caller that asked to stop on outgoing requests therefore gets
                        // OutgoingRqst now and resumes at case 20 without sending again.
                        if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0)) {
                                goto case 20;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                        }
                case 20:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 21)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Records the end of the send with the message and the port name. The same
                        // message object is still in ctx.__ResponseMessage_3 until the reply
                        // replaces it in case 22.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_19 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                        __eventData_from_19.Messages.Add(ctx.__ResponseMessage_3);
                        __eventData_from_19.PortName = "ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[18], __eventData_from_19, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 21;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 21:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 22)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Case 21 is a plain tracking step between the send and the wait for the
                        // reply.
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[19], SMSAdapter.__eventData[2], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 22;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 22:
                        // Waits for the reply on __subWrapper1's subscription, and the message id
                        // that is found comes back in body. If nothing has arrived, Blocked is
                        // returned with progress still at 22, so the next call waits again.
                        // __subWrapper1 is read from ctx here and is not among the wrappers built
                        // in case 11.
                        if (ActionDirectBoundInPort.GetMessageId(ctx.__subWrapper1.getSubscription(this), segment_seg1, ctx, out body, _locations[0])) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        // The sent ResponseMessage_3 is released first because the reply is about
                        // to take over the same field.
                        if ((ctx.__ResponseMessage_3 != null)) {
                                ctx.UnrefMessage(ctx.__ResponseMessage_3);
                        }
                        // The reply goes into a new ResponseMessage_3, which is referenced before
                        // ReceiveMessage fills it from body on operation 2, the same operation
                        // number as the send.
                        ctx.__ResponseMessage_3 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_3", ctx);
                        ctx.RefMessage(ctx.__ResponseMessage_3);
                        ((Microsoft.XLANGs.Core.PortBase)(ActionDirectBoundInPort)).ReceiveMessage(2, body, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(ctx.__ResponseMessage_3)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), segment_seg1);
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 23)) {
                                goto case 23;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 23:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 24)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the end of the receive and lists the reply with the inbound port
                        // name, before the message is released below.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_22 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                        __eventData_from_22.Messages.Add(ctx.__ResponseMessage_3);
                        __eventData_from_22.PortName = "ActionDirectBoundInPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[20], __eventData_from_22, this._stateMgrs[1].TrackDataStream);
                        // Nothing after case 24 reads ResponseMessage_3, so the reply is released
                        // and the field cleared as soon as it has been tracked.
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_3 != null)) {
                                        ctx.UnrefMessage(ctx.__ResponseMessage_3);
                                }
                        }
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_3 != null)) {
                                        ctx.__ResponseMessage_3 = null;
                                }
                        }
                        if (!(this.IsDebugged)) {
                                goto case 24;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 24:
                        // Case 24 only routes. Progress jumps to 35, where the two zero-parent
                        // paths meet.
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 35)) {
                                goto case 35;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 25:
                        // Case 25 is the entry of the path where ParentInstanceID is zero but
                        // ActivityModelInstanceID is not.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 26)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[21], SMSAdapter.__eventData[4], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 26;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 26:
                        // Follows the same steps as case 15 but works on ResponseMessage_2, and
                        // only ParentInstanceID is given a new GUID. ActivityModelInstanceID keeps
                        // whatever value was copied from ResponseMessage_1.
                        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_2_new = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_2", ctx);
                        ((Microsoft.XLANGs.Core.XMessage)(__ResponseMessage_2_new)).CopyFrom(ctx.__ResponseMessage_1);
                        __ResponseMessage_2_new.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ParentInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                        // Releases any earlier ResponseMessage_2 before the field is replaced,
                        // with the same reference discipline as case 15.
                        if ((ctx.__ResponseMessage_2 != null)) {
                                ctx.UnrefMessage(ctx.__ResponseMessage_2);
                        }
                        ctx.__ResponseMessage_2 = __ResponseMessage_2_new;
                        ctx.RefMessage(ctx.__ResponseMessage_2);
                        ((Microsoft.XLANGs.Core.XMessage)(ctx.__ResponseMessage_2)).ConstructionCompleteEvent();
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 27)) {
                                goto case 27;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 27:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 28)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Records the end of construction for ResponseMessage_2 with per-step
                        // event data naming that message.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_27 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        __eventData_from_27.Messages.Add(ctx.__ResponseMessage_2);
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[22], __eventData_from_27, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 28;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 28:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 29)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Builds the same five correlations with the same wrapper pairings as case
                        // 17, only in a different order. __corParentFinishCorrelation again takes
                        // both __subWrapper5 and __subWrapper11.
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[23], SMSAdapter.__eventData[6], this._stateMgrs[1].TrackDataStream);
                        ctx.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                        ctx.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper10.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper5.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper11.getSubscription(this), ctx);
                        ctx.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                        ctx.__corActivityFlowInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper9.getSubscription(this), ctx);
                        ctx.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                        ctx.__corSelfFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper7.getSubscription(this), ctx);
                        ctx.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                        ctx.__corSyncCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper6.getSubscription(this), ctx);
                        if (!(this.IsDebugged)) {
                                goto case 29;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 29:
                        // The same commit gate as case 18. If it returns false, the segment
                        // returns Blocked and rechecks on the next call before anything is sent.
                        if (ctx.PrepareToPendingCommit(segment_seg1)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 30)) {
                                goto case 30;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 30:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 31)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Sends ResponseMessage_2 on operation 2 with the five new correlations in
                        // the first array and __corActionInstanceInterruptCorrelation in the
                        // second, matching the send in case 19.
                        ActionDirectBoundPortType __ActionDirectBoundOutPort_Port102 = this.ActionDirectBoundOutPort;
                        int __ActionDirectBoundOutPort_Operation102 = 2;
                        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ActionDirectBoundOutPort_Message102 = ctx.__ResponseMessage_2;
                        Microsoft.XLANGs.Core.Correlation[] outCorrelations102 = new Microsoft.XLANGs.Core.Correlation[] {
                                ctx.__corActivityModelInstanceInterruptCorrelation, 
                                ctx.__corParentFinishCorrelation, 
                                ctx.__corActivityFlowInterruptCorrelation, 
                                ctx.__corSelfFinishCorrelation, 
                                ctx.__corSyncCorrelation};
                        ((Microsoft.XLANGs.Core.PortBase)(__ActionDirectBoundOutPort_Port102)).SendMessage(__ActionDirectBoundOutPort_Operation102, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__ActionDirectBoundOutPort_Message102)), outCorrelations102, new Microsoft.XLANGs.Core.Correlation[] {
                                        ctx.__corActionInstanceInterruptCorrelation}, ctx, segment_seg1, 0);
                        // Progress is already at 31, so stopping on an outgoing request resumes at
                        // the tracking of this send.
                        if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0)) {
                                goto case 31;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                        }
                case 31:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 32)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the completed send of ResponseMessage_2 on
                        // ActionDirectBoundOutPort.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_30 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                        __eventData_from_30.Messages.Add(ctx.__ResponseMessage_2);
                        __eventData_from_30.PortName = "ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[24], __eventData_from_30, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 32;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 32:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 33)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[25], SMSAdapter.__eventData[2], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 33;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 33:
                        // Waits on __subWrapper2's subscription for this path's reply. Blocked
                        // leaves progress at 33, so the wait repeats on the next call.
                        if (ActionDirectBoundInPort.GetMessageId(ctx.__subWrapper2.getSubscription(this), segment_seg1, ctx, out body, _locations[1])) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if ((ctx.__ResponseMessage_2 != null)) {
                                ctx.UnrefMessage(ctx.__ResponseMessage_2);
                        }
                        // The reply replaces ResponseMessage_2 in a new message object, which
                        // ReceiveMessage fills from body on operation 2.
                        ctx.__ResponseMessage_2 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_2", ctx);
                        ctx.RefMessage(ctx.__ResponseMessage_2);
                        ((Microsoft.XLANGs.Core.PortBase)(ActionDirectBoundInPort)).ReceiveMessage(2, body, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(ctx.__ResponseMessage_2)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), segment_seg1);
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 34)) {
                                goto case 34;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 34:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 35)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the received reply before it is released.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_33 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                        __eventData_from_33.Messages.Add(ctx.__ResponseMessage_2);
                        __eventData_from_33.PortName = "ActionDirectBoundInPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[26], __eventData_from_33, this._stateMgrs[1].TrackDataStream);
                        // Releases and clears ResponseMessage_2, which no later case reads.
                        // Control then falls into case 35.
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_2 != null)) {
                                        ctx.UnrefMessage(ctx.__ResponseMessage_2);
                                }
                        }
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_2 != null)) {
                                        ctx.__ResponseMessage_2 = null;
                                }
                        }
                        if (!(this.IsDebugged)) {
                                goto case 35;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 35:
                        // Case 35 is where both zero-parent paths arrive, and it tracks the end of
                        // that branch.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 36)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[27], SMSAdapter.__eventData[7], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 36;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 36:
                        // Jumps from 36 straight to 58, skipping the non-zero-parent cases 37 to
                        // 57.
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 58)) {
                                goto case 58;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 37:
                        // Case 37 is the entry for a non-zero ParentInstanceID. It tracks before
                        // the second ID is tested.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 38)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[28], SMSAdapter.__eventData[5], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 38;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 38:
                        // Applies the same two-form zero test to ActivityModelInstanceID. If that
                        // ID is zero, cases 39 to 49 send ResponseMessage_4 with a new
                        // ActivityModelInstanceID. If it is not zero, cases 50 to 56 send
                        // ResponseMessage_1 unchanged.
                        doWhileLoopCondition = (("00000000-0000-0000-0000-000000000000" == ((string)(ctx.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))))) 
                                    || ("{00000000-0000-0000-0000-000000000000}" == ((string)(ctx.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID))))));
                        // A non-zero ActivityModelInstanceID goes to case 50. A zero one falls
                        // through to case 39.
                        if (!(doWhileLoopCondition)) {
                                if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 50)) {
                                        goto case 50;
                                }
                                else {
                                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                                }
                        }
                        else {
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 39)) {
                                goto case 39;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 39:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 40)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Case 39 tracks the start of the path where only ActivityModelInstanceID
                        // is zero.
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[29], SMSAdapter.__eventData[4], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 40;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 40:
                        // Builds ResponseMessage_4 as a copy of ResponseMessage_1 and replaces
                        // only ActivityModelInstanceID. ParentInstanceID keeps the value copied
                        // from ResponseMessage_1.
                        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_4_new = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_4", ctx);
                        ((Microsoft.XLANGs.Core.XMessage)(__ResponseMessage_4_new)).CopyFrom(ctx.__ResponseMessage_1);
                        __ResponseMessage_4_new.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ActivityModelInstanceID), System.Convert.ToString(System.Guid.NewGuid()));
                        // Releases any earlier ResponseMessage_4 before the field is replaced,
                        // then references the new one.
                        if ((ctx.__ResponseMessage_4 != null)) {
                                ctx.UnrefMessage(ctx.__ResponseMessage_4);
                        }
                        ctx.__ResponseMessage_4 = __ResponseMessage_4_new;
                        ctx.RefMessage(ctx.__ResponseMessage_4);
                        ((Microsoft.XLANGs.Core.XMessage)(ctx.__ResponseMessage_4)).ConstructionCompleteEvent();
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 41)) {
                                goto case 41;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 41:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 42)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Records the end of construction for ResponseMessage_4.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_41 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                        __eventData_from_41.Messages.Add(ctx.__ResponseMessage_4);
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[30], __eventData_from_41, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 42;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 42:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 43)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[31], SMSAdapter.__eventData[6], this._stateMgrs[1].TrackDataStream);
                        // Builds the same five correlations and wrapper pairings as the other
                        // paths, in this path's own order.
                        ctx.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                        ctx.__corActivityFlowInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper9.getSubscription(this), ctx);
                        ctx.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                        ctx.__corSelfFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper7.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper5.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper11.getSubscription(this), ctx);
                        ctx.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                        ctx.__corSyncCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper6.getSubscription(this), ctx);
                        ctx.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                        ctx.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper10.getSubscription(this), ctx);
                        if (!(this.IsDebugged)) {
                                goto case 43;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 43:
                        // The commit gate before the send. If it returns false, the segment
                        // returns Blocked and the check repeats on the next call.
                        if (ctx.PrepareToPendingCommit(segment_seg1)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 44)) {
                                goto case 44;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 44:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 45)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Sends ResponseMessage_4 on operation 2 of ActionDirectBoundOutPort with
                        // the same two correlation arrays as the other sends.
                        ActionDirectBoundPortType __ActionDirectBoundOutPort_Port104 = this.ActionDirectBoundOutPort;
                        int __ActionDirectBoundOutPort_Operation104 = 2;
                        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ActionDirectBoundOutPort_Message104 = ctx.__ResponseMessage_4;
                        Microsoft.XLANGs.Core.Correlation[] outCorrelations104 = new Microsoft.XLANGs.Core.Correlation[] {
                                ctx.__corActivityFlowInterruptCorrelation, 
                                ctx.__corSelfFinishCorrelation, 
                                ctx.__corParentFinishCorrelation, 
                                ctx.__corSyncCorrelation, 
                                ctx.__corActivityModelInstanceInterruptCorrelation};
                        ((Microsoft.XLANGs.Core.PortBase)(__ActionDirectBoundOutPort_Port104)).SendMessage(__ActionDirectBoundOutPort_Operation104, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__ActionDirectBoundOutPort_Message104)), outCorrelations104, new Microsoft.XLANGs.Core.Correlation[] {
                                        ctx.__corActionInstanceInterruptCorrelation}, ctx, segment_seg1, 0);
                        // Progress is at 45, so an OutgoingRqst stop resumes at the send tracking.
                        if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0)) {
                                goto case 45;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                        }
                case 45:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 46)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the completed send of ResponseMessage_4.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_44 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                        __eventData_from_44.Messages.Add(ctx.__ResponseMessage_4);
                        __eventData_from_44.PortName = "ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[32], __eventData_from_44, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 46;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 46:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 47)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[33], SMSAdapter.__eventData[2], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 47;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 47:
                        // Waits on __subWrapper3's subscription for the reply. Each path has its
                        // own reply wrapper, numbered 1 to 4.
                        if (ActionDirectBoundInPort.GetMessageId(ctx.__subWrapper3.getSubscription(this), segment_seg1, ctx, out body, _locations[2])) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if ((ctx.__ResponseMessage_4 != null)) {
                                ctx.UnrefMessage(ctx.__ResponseMessage_4);
                        }
                        // Receives the reply into a new ResponseMessage_4 on operation 2.
                        ctx.__ResponseMessage_4 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_4", ctx);
                        ctx.RefMessage(ctx.__ResponseMessage_4);
                        ((Microsoft.XLANGs.Core.PortBase)(ActionDirectBoundInPort)).ReceiveMessage(2, body, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(ctx.__ResponseMessage_4)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), segment_seg1);
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 48)) {
                                goto case 48;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 48:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 49)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the received reply on ActionDirectBoundInPort.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_47 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                        __eventData_from_47.Messages.Add(ctx.__ResponseMessage_4);
                        __eventData_from_47.PortName = "ActionDirectBoundInPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[34], __eventData_from_47, this._stateMgrs[1].TrackDataStream);
                        // Releases and clears ResponseMessage_4, which nothing after this case
                        // reads.
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_4 != null)) {
                                        ctx.UnrefMessage(ctx.__ResponseMessage_4);
                                }
                        }
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_4 != null)) {
                                        ctx.__ResponseMessage_4 = null;
                                }
                        }
                        if (!(this.IsDebugged)) {
                                goto case 49;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 49:
                        // Case 49 routes to case 57, the end of the non-zero-parent branch.
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 57)) {
                                goto case 57;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 50:
                        // Case 50 is the path where both IDs are non-zero. No new message is
                        // built, and only the correlations are set up.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 51)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[35], SMSAdapter.__eventData[6], this._stateMgrs[1].TrackDataStream);
                        // Sets up the same five correlations and wrapper pairings in this path's
                        // order, ahead of the commit gate and the send.
                        ctx.__corActivityFlowInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 4, 1);
                        ctx.__corActivityFlowInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper9.getSubscription(this), ctx);
                        ctx.__corSyncCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 0, 1);
                        ctx.__corSyncCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper6.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 2, 2);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper5.getSubscription(this), ctx);
                        ctx.__corParentFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper11.getSubscription(this), ctx);
                        ctx.__corSelfFinishCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 3, 1);
                        ctx.__corSelfFinishCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper7.getSubscription(this), ctx);
                        ctx.__corActivityModelInstanceInterruptCorrelation = new Microsoft.XLANGs.Core.Correlation(this, 5, 1);
                        ctx.__corActivityModelInstanceInterruptCorrelation.AddSubscription(((__SMSAdapter_1)(this._stateMgrs[1])).__subWrapper10.getSubscription(this), ctx);
                        if (!(this.IsDebugged)) {
                                goto case 51;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 51:
                        // The commit gate. If it returns false, the segment returns Blocked with
                        // progress still at 51.
                        if (ctx.PrepareToPendingCommit(segment_seg1)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 52)) {
                                goto case 52;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 52:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 53)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Sends ResponseMessage_1 itself rather than a copy, because neither ID
                        // needs replacing. ResponseMessage_1 must therefore already hold a message
                        // here as well.
                        ActionDirectBoundPortType __ActionDirectBoundOutPort_Port106 = this.ActionDirectBoundOutPort;
                        int __ActionDirectBoundOutPort_Operation106 = 2;
                        __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ActionDirectBoundOutPort_Message106 = ctx.__ResponseMessage_1;
                        Microsoft.XLANGs.Core.Correlation[] outCorrelations106 = new Microsoft.XLANGs.Core.Correlation[] {
                                ctx.__corActivityFlowInterruptCorrelation, 
                                ctx.__corSyncCorrelation, 
                                ctx.__corParentFinishCorrelation, 
                                ctx.__corSelfFinishCorrelation, 
                                ctx.__corActivityModelInstanceInterruptCorrelation};
                        ((Microsoft.XLANGs.Core.PortBase)(__ActionDirectBoundOutPort_Port106)).SendMessage(__ActionDirectBoundOutPort_Operation106, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__ActionDirectBoundOutPort_Message106)), outCorrelations106, new Microsoft.XLANGs.Core.Correlation[] {
                                        ctx.__corActionInstanceInterruptCorrelation}, ctx, segment_seg1, 0);
                        // Progress is at 53, so an OutgoingRqst stop resumes at the tracking of
                        // this send.
                        if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) == 0)) {
                                goto case 53;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                        }
                case 53:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 54)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the send of ResponseMessage_1.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_52 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                        __eventData_from_52.Messages.Add(ctx.__ResponseMessage_1);
                        __eventData_from_52.PortName = "ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[36], __eventData_from_52, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 54;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 54:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 55)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[37], SMSAdapter.__eventData[2], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 55;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 55:
                        // Waits on __subWrapper4's subscription for the reply to this path's send.
                        if (ActionDirectBoundInPort.GetMessageId(ctx.__subWrapper4.getSubscription(this), segment_seg1, ctx, out body, _locations[3])) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        // The reply takes over ResponseMessage_1. Unlike the other paths, it is
                        // not released after tracking, because case 58 releases ResponseMessage_1
                        // on every path.
                        if ((ctx.__ResponseMessage_1 != null)) {
                                ctx.UnrefMessage(ctx.__ResponseMessage_1);
                        }
                        ctx.__ResponseMessage_1 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse("ResponseMessage_1", ctx);
                        ctx.RefMessage(ctx.__ResponseMessage_1);
                        ((Microsoft.XLANGs.Core.PortBase)(ActionDirectBoundInPort)).ReceiveMessage(2, body, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(ctx.__ResponseMessage_1)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), segment_seg1);
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 56)) {
                                goto case 56;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 56:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 57)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the received reply, which is still referenced.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_55 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                        __eventData_from_55.Messages.Add(ctx.__ResponseMessage_1);
                        __eventData_from_55.PortName = "ActionDirectBoundInPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[38], __eventData_from_55, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 57;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 57:
                        // Case 57 is reached from cases 49 and 56. It tracks the end of the
                        // non-zero-parent branch before the shared cleanup.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 58)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[39], SMSAdapter.__eventData[7], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 58;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 58:
                        // All four paths reach case 58. It destroys and clears the four reply
                        // wrappers, whether or not the path taken used them. The null tests skip
                        // any wrapper that is already cleared. The wrappers built in case 11 are
                        // left in place, because case 65 still listens on __subWrapper11.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 59)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        if ((ctx != null)) {
                                if ((ctx.__subWrapper4 != null)) {
                                        ctx.__subWrapper4.Destroy(this, ctx);
                                        ctx.__subWrapper4 = null;
                                }
                        }
                        if ((ctx != null)) {
                                if ((ctx.__subWrapper3 != null)) {
                                        ctx.__subWrapper3.Destroy(this, ctx);
                                        ctx.__subWrapper3 = null;
                                }
                        }
                        if ((ctx != null)) {
                                if ((ctx.__subWrapper2 != null)) {
                                        ctx.__subWrapper2.Destroy(this, ctx);
                                        ctx.__subWrapper2 = null;
                                }
                        }
                        if ((ctx != null)) {
                                if ((ctx.__subWrapper1 != null)) {
                                        ctx.__subWrapper1.Destroy(this, ctx);
                                        ctx.__subWrapper1 = null;
                                }
                        }
                        // ResponseMessage_1 is released here because it was the copy source on
                        // three paths and the sent message and reply holder on the fourth.
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_1 != null)) {
                                        ctx.UnrefMessage(ctx.__ResponseMessage_1);
                                }
                        }
                        if ((ctx != null)) {
                                if ((ctx.__ResponseMessage_1 != null)) {
                                        ctx.__ResponseMessage_1 = null;
                                }
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[40], SMSAdapter.__eventData[7], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 59;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 59:
                        // Case 59 tracks the start of the final stage.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 60)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[41], SMSAdapter.__eventData[1], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 60;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 60:
                        // Creates the third nested scope in slot 4. As in cases 3 and 7, writing
                        // it to the slot lets the resumed call in case 62 rebuild the local from
                        // _stateMgrs[4].
                        __TransactForParallelStatemten = new __TransactForParallelStatement_4(this);
                        this._stateMgrs[4] = __TransactForParallelStatemten;
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 61)) {
                                goto case 61;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 61:
                        // Starts the third scope and returns Blocked with progress at 62, so the
                        // scope starts once and the next run resumes at its teardown.
                        ctx.StartContext(segment_seg1, __TransactForParallelStatemten);
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 62)) {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 62:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 63)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[280], SMSAdapter.__eventData[3], this._stateMgrs[1].TrackDataStream);
                        // Ends the third scope.
                        __TransactForParallelStatemten.Finally();
                        if (!(this.IsDebugged)) {
                                goto case 63;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 63:
                        // Case 63 tracks before the timed wait begins.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 64)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[281], SMSAdapter.__eventData[9], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 64;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 64:
                        // Posts a timer for the current UTC time plus TimeSpan(0, 0, 5), which is
                        // 0 hours, 0 minutes and 5 seconds. For example, a start at t gives a
                        // deadline of t + 5 s. The handle is stored in the field __timeout1__ and
                        // not in a local, so cases 65 and 70 can find it after the segment has
                        // returned Blocked.
                        __timeout1__ = ctx.PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan(0, 0, 5)));
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 65)) {
                                goto case 65;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 65:
                        // Listens on the timer and on __subWrapper11 together. The order of
                        // subs116 fixes the meaning of the returned index, with 0 for the timer
                        // and 1 for the finish message.
                        Microsoft.XLANGs.Core.Subscription[] subs116 = new Microsoft.XLANGs.Core.Subscription[] {
                                this.LookupSubscription(this.__timeout1__), 
                                ctx.__subWrapper11.getSubscription(this)};
                        // ListenForMessageId returns the position in subs116 of the subscription
                        // that fired. A negative value means neither has fired yet, so Blocked
                        // with progress at 65 makes the next call listen again.
                        int __messageReceived = Microsoft.XLANGs.Core.PortBase.ListenForMessageId(subs116, segment_seg1, ctx, out body, _locations[4]);
                        if ((__messageReceived < 0)) {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        else {
                                // Index 0 means the five seconds passed without a finish message.
                                // Case 69 skips the receive and only routes on to case 70.
                                if ((__messageReceived == 0)) {
                                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 69)) {
                                                goto case 69;
                                        }
                                        else {
                                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                                        }
                                }
                                else {
                                        // Index 1 is the finish message. Any earlier
                                        // FinishMessageFromParent is released, and a new one is
                                        // referenced and filled from body on operation 0 of
                                        // ActionDirectBoundInPort.
                                        if ((__messageReceived == 1)) {
                                                if ((ctx.__FinishMessageFromParent != null)) {
                                                        ctx.UnrefMessage(ctx.__FinishMessageFromParent);
                                                }
                                                ctx.__FinishMessageFromParent = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("FinishMessageFromParent", ctx);
                                                ctx.RefMessage(ctx.__FinishMessageFromParent);
                                                ((Microsoft.XLANGs.Core.PortBase)(ActionDirectBoundInPort)).ReceiveMessage(0, body, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(ctx.__FinishMessageFromParent)), null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), segment_seg1);
                                                if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 66)) {
                                                        goto case 66;
                                                }
                                                else {
                                                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                                                }
                                        }
                                        else {
                                                // Any other index returns Completed from here,
                                                // bypassing cases 70 to 75.
                                                return Microsoft.XLANGs.Core.StopConditions.Completed;
                                        }
                                }
                        }
                case 66:
                        // Case 66 is a tracking step after the finish message was received.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 67)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[282], SMSAdapter.__eventData[2], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 67;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 67:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 68)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Tracks the receive of FinishMessageFromParent with the inbound port
                        // name.
                        Microsoft.XLANGs.RuntimeTypes.EventData __eventData_from_66 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                        __eventData_from_66.Messages.Add(ctx.__FinishMessageFromParent);
                        __eventData_from_66.PortName = "ActionDirectBoundInPort";
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[283], __eventData_from_66, this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 68;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 68:
                        // Routes the finish-message outcome to case 70.
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 70)) {
                                goto case 70;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 69:
                        // Routes the timeout outcome to case 70, so both listen results share the
                        // teardown.
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 70)) {
                                goto case 70;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 70:
                        // Deletes the timer on both outcomes, by looking it up through the handle
                        // kept in __timeout1__. After a timeout the timer has already fired, and
                        // after a finish message it is still pending.
                        this.DeleteTimeout(this.LookupSubscription(this.__timeout1__));
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 71)) {
                                goto case 71;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 71:
                        // Case 71 is a tracking step after the timer is deleted.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 72)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[284], SMSAdapter.__eventData[11], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 72;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 72:
                        // Case 72 tracks once more before the commit steps.
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 73)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        this.Tracker.FireEvent(SMSAdapter.__eventLocations[285], SMSAdapter.__eventData[32], this._stateMgrs[1].TrackDataStream);
                        if (!(this.IsDebugged)) {
                                goto case 73;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                        }
                case 73:
                        // CleanupAndPrepareToCommit must succeed before committing. If it returns
                        // false, the segment returns Blocked with progress at 73, so the check
                        // repeats on the next call.
                        if (ctx.CleanupAndPrepareToCommit(segment_seg1)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Blocked;
                        }
                        if (this.PostProgressInc(segment_seg1, segmentContext_ctx1, 74)) {
                                goto case 74;
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                case 74:
                        if (this.PreProgressInc(segment_seg1, segmentContext_ctx1, 75)) {
                        }
                        else {
                                return Microsoft.XLANGs.Core.StopConditions.Paused;
                        }
                        // Commits the work of ctx. PreProgressInc at the start of this case
                        // already moved progress to 75, so the goto runs straight on to the end
                        // with no pause point in between.
                        ctx.OnCommit();
                        goto case 75;
                case 75:
                        // Marks segment 1 as done and tells segment 0 that its predecessor has
                        // finished. The break then reaches the return below.
                        segment_seg1.SegmentDone();
                        this._segments[0].PredecessorDone(this);
                        break;
        }
        // Reached only through the break in case 75. Every other exit returns from inside the
        // switch.
        return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
}

}
