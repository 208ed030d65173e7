/*
 * Runs part of a resumable service as step machines: each segmentN method reads segment.Progress,
 * advances it with PreProgressInc or PostProgressInc around each step, and falls through by goto
 * until a step must yield, so a later call resumes at the saved step. Segments share scopes and
 * contexts only through _stateMgrs slots 0, 1, 4, 7 and 21 to 24. Segment 37 builds a finish
 * message and opens scope 24, in which segment 38 sends it; segment 34 sends another scope's
 * message the same way. Segments 35, 36 and 39 are catch handlers, and finished segments wake
 * their parent through PredecessorDone.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.Services.ZeroTouch.BuildingBlocks;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.XLANGs.Engine;
    using Microsoft.XLANGs.Core;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        
        
        
        /// <summary>
        /// Root context of the service, registered at index 0; its initial and final segment are
        /// both _segments[0], and a CompensationSegment of -1 gives it no compensation segment.
        /// </summary>
        [System.SerializableAttribute()]
        public class __SendCompletionAlert_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            
            /// <summary>
            /// The constructor passes the service and the name "SendCompletionAlert" to the base
            /// context and starts __subWrapper0 at its default value.
            /// </summary>
            public __SendCompletionAlert_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "SendCompletionAlert") {
                this.__subWrapper0 = default(Microsoft.XLANGs.Core.SubscriptionWrapper);
            }
            
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// Initial and final segment are read from the owning service's _segments array each
            /// time the property is read, not cached here.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Service svc;
                    svc = this._service;
                    return svc._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Service svc;
                    svc = this._service;
                    return svc._segments[0];
                }
            }
            
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On an error the root context runs its Finally logic and then reports false to its
            /// caller.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Sends the finish message owned by the user scope in _stateMgrs[21] through
        /// ActionDirectBoundOutPort as part of the context in _stateMgrs[22], then commits that
        /// context and notifies segment 33. Steps run in order 0 to 7; any step whose progress call
        /// returns false ends the call with 512.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment34(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment;
            segment = this._segments[34];
            Microsoft.XLANGs.Core.Context ____local0;
            // ____local0 and ____scope_Scope_3 are two typed views of the same _stateMgrs[22]
            // object: the first is passed to the progress calls and tracking, the second receives
            // the commit calls.
            ____local0 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[22]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope14_21 ____scope_UserScope_1;
            // The user scope in slot 21 holds the message that is sent; the context in slot 22 is
            // the scope the send is performed in.
            ____scope_UserScope_1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope14_21)(this._stateMgrs[21]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope15_22 ____scope_Scope_3;
            ____scope_Scope_3 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope15_22)(this._stateMgrs[22]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_root_0 ____mainStateMgr;
            ____mainStateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_root_0)(this._stateMgrs[0]));
            // Progress is the step saved from earlier calls, so a resumed segment skips steps
            // already done; for example, a call that returned 4 from case 2 left Progress at 2 and
            // re-enters at case 2 rather than case 0.
            switch (segment.Progress) {
                case 0:
                    // The context's prologue is flagged complete as the very first step, before
                    // any event is fired or message sent.
                    ____local0.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, ____local0, 1)) {
                        goto case 1;
                    }
                    
                    else {
                        // When progress 1 cannot be recorded the segment stops with 512; the same
                        // return follows every failed progress call below.
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 1:
                    // PreProgressInc records the next step before this step's work runs, while
                    // PostProgressInc records it after; here progress moves to 2 first, so a
                    // resumed call enters case 2 and does not fire this event again.
                    if (this.PreProgressInc(segment, ____local0, 2)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[261], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[6], this._stateMgrs[22].TrackDataStream);
                        // With a debugger attached the step returns 256 and pauses; because
                        // Progress already reads 2, the next call continues with case 2.
                        if (!(this.IsDebugged)) {
                            goto case 2;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 2:
                    // If the context is not ready for a pending commit the call returns 4 without
                    // touching Progress, so the same readiness check runs again on the next call.
                    if (!(((Microsoft.XLANGs.Core.Context)(____scope_Scope_3)).PrepareToPendingCommit(segment))) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if (this.PostProgressInc(segment, ____local0, 3)) {
                        goto case 3;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 3:
                    // Progress becomes 4 before SendMessage, so a call that resumes after the send
                    // enters case 4 and does not reach this SendMessage call again.
                    if (this.PreProgressInc(segment, ____local0, 4)) {
                        ((Microsoft.XLANGs.Core.PortBase)(this.ActionDirectBoundOutPort)).SendMessage(0, ____scope_UserScope_1.__SelfFinishMessage_Out_5, ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Context)(____scope_Scope_3)), segment, ((Microsoft.XLANGs.Core.ActivityFlags)(1)));
                        // After the send the caller's stopOn is checked: with bit 16 set the
                        // segment stops here returning 16, otherwise it goes straight on to the
                        // tracking step.
                        if (((stopOn & ((Microsoft.XLANGs.Core.StopConditions)(16))) 
                                    == ((Microsoft.XLANGs.Core.StopConditions)(0)))) {
                            goto case 4;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(16));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 4:
                    if (this.PreProgressInc(segment, ____local0, 5)) {
                        Microsoft.XLANGs.RuntimeTypes.EventData ___LOKI_local1;
                        // Tracking data for the send lists the message just sent and the port
                        // name, and is fired on the stream of context 22.
                        ___LOKI_local1 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(131074)));
                        ___LOKI_local1.Messages.Add(____scope_UserScope_1.__SelfFinishMessage_Out_5);
                        ___LOKI_local1.PortName = @"ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[262], ___LOKI_local1, this._stateMgrs[22].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 5;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 5:
                    // Same retry rule as case 2: the scope's cleanup must return true before
                    // progress reaches 6 and the commit runs.
                    if (!(((Microsoft.XLANGs.Core.Context)(____scope_Scope_3)).CleanupAndPrepareToCommit(segment))) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if (this.PostProgressInc(segment, ____local0, 6)) {
                        goto case 6;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 6:
                    // OnCommit runs only after both the pending-commit preparation in case 2 and
                    // the cleanup in case 5 have returned true.
                    if (this.PreProgressInc(segment, ____local0, 7)) {
                        ((Microsoft.XLANGs.Core.Context)(____scope_Scope_3)).OnCommit();
                        goto case 7;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 7:
                    // Marking this segment done and calling PredecessorDone on segment 33 lets the
                    // segment waiting on this one continue.
                    segment.SegmentDone();
                    this._segments[33].PredecessorDone(this);
                    break;
            }
            // Reached only through the break in case 7; every earlier exit returns its own code.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Catch handler for context 22, the scope used by segment34, which decides from the stored
        /// persistence exception whether to swallow it or throw it again. Trace: an exception whose
        /// inner exception is a PublishMessageException goes 3, 4, 7, 8, 9 and the handler ends
        /// normally; any other goes 3, 5, 6 and is rethrown from case 6.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment35(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment;
            segment = this._segments[35];
            Microsoft.XLANGs.Core.Context ____local0;
            ____local0 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[22]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope15_22 ____scope_Scope_3;
            ____scope_Scope_3 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope15_22)(this._stateMgrs[22]));
            switch (segment.Progress) {
                case 0:
                    // OnBeginCatchHandler(22) is paired with the OnEndCatchHandler(22, segment)
                    // call in case 9, which closes handling for the same context index.
                    this.OnBeginCatchHandler(22);
                    if (this.PostProgressInc(segment, ____local0, 1)) {
                        goto case 1;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 1:
                    if (this.PreProgressInc(segment, ____local0, 2)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[263], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[20], this._stateMgrs[22].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 2;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 2:
                    if (this.PreProgressInc(segment, ____local0, 3)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[264], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[5], this._stateMgrs[22].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 3;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 3:
                    bool ____trueCtxt_local0;
                    // The test compares the exact runtime type of the inner exception, so an inner
                    // exception of a class derived from PublishMessageException counts as a
                    // different type and takes the rethrow path.
                    ____trueCtxt_local0 = (((System.Exception)(____scope_Scope_3.__persistenceException_0)).InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    if (!____trueCtxt_local0) {
                        if (this.PostProgressInc(segment, ____local0, 5)) {
                            goto case 5;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                    
                    else {
                        // A match passes through case 4 straight to case 7, skipping the event and
                        // the throw in cases 5 and 6.
                        if (this.PostProgressInc(segment, ____local0, 4)) {
                            goto case 4;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                case 4:
                    // Case 4 does no work of its own; it only records progress 7 and joins the
                    // clearing steps.
                    if (this.PostProgressInc(segment, ____local0, 7)) {
                        goto case 7;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 5:
                    // On the rethrow path one more tracking event is fired before the exception
                    // leaves the segment.
                    if (this.PreProgressInc(segment, ____local0, 6)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[265], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[28], this._stateMgrs[22].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 6;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 6:
                    // The stored exception object itself is thrown again, after Progress was set
                    // to 6.
                    throw ____scope_Scope_3.__persistenceException_0;
                case 7:
                    if (this.PreProgressInc(segment, ____local0, 8)) {
                        if ((____scope_Scope_3 != null)) {
                            // Once the exception is swallowed it is cleared from the scope; the
                            // null check covers an empty _stateMgrs[22] slot.
                            ____scope_Scope_3.__persistenceException_0 = null;
                        }
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[266], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[7], this._stateMgrs[22].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 8;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 8:
                    if (this.PreProgressInc(segment, ____local0, 9)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[267], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[21], this._stateMgrs[22].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 9;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 9:
                    // __exv__ is cleared and the catch handler closed before the segment is marked
                    // done; unlike segment34, no parent segment is notified.
                    ____scope_Scope_3.__exv__ = null;
                    this.OnEndCatchHandler(22, segment);
                    segment.SegmentDone();
                    break;
            }
            // Reached only through the break in case 9.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Catch handler for the parallel-statement context at _stateMgrs[4]. If the child at index
        /// 7 has succeeded, it first compensates that child and waits; it then creates a fresh
        /// scope in _stateMgrs[23], starts it (segment 37 runs with that scope as its context),
        /// waits again, finishes the scope, raises the exception on context 4 and closes the
        /// handler.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment36(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment;
            segment = this._segments[36];
            Microsoft.XLANGs.Core.Context ____local0;
            // ____local0 and ____local1 both refer to the _stateMgrs[4] context; ____local0 feeds
            // the progress calls and ____local1 the context calls.
            ____local0 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope16_23 ____scope_Scope_4;
            ____scope_Scope_4 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope16_23)(this._stateMgrs[23]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7 ____mainStateMgr;
            ____mainStateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4 ____local1;
            ____local1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            switch (segment.Progress) {
                case 0:
                    this.OnBeginCatchHandler(4);
                    if (this.PostProgressInc(segment, ____local0, 1)) {
                        goto case 1;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 1:
                    if (this.PreProgressInc(segment, ____local0, 2)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[272], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[20], this._stateMgrs[4].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 2;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 2:
                    if (this.PreProgressInc(segment, ____local0, 3)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[273], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[5], this._stateMgrs[4].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 3;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 3:
                    bool ____trueCtxt_local0;
                    // _stateSucceeded[7] selects the branch: true goes through cases 4 to 6 to
                    // compensate child 7; false jumps to case 7 and no compensation runs.
                    ____trueCtxt_local0 = this._stateSucceeded[7];
                    if (!____trueCtxt_local0) {
                        if (this.PostProgressInc(segment, ____local0, 7)) {
                            goto case 7;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                    
                    else {
                        if (this.PostProgressInc(segment, ____local0, 4)) {
                            goto case 4;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                case 4:
                    if (this.PreProgressInc(segment, ____local0, 5)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[274], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[30], this._stateMgrs[4].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 5;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                // Context 4 is asked to compensate child 7; progress is set to 6 and the call
                // returns 4, so the segment yields and continues at case 6 on its next call.
                case 5:
                    ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])).RunChildCompensation(segment, 7, false, null);
                    if (this.PostProgressInc(segment, ____local0, 6)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 6:
                    // The segment resumes here after compensation, fires one tracking event and
                    // falls into the common tail at case 7.
                    this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[275], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[31], this._stateMgrs[4].TrackDataStream);
                    if (this.PostProgressInc(segment, ____local0, 7)) {
                        goto case 7;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 7:
                    if (this.PreProgressInc(segment, ____local0, 8)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[276], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[7], this._stateMgrs[4].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 8;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 8:
                    if (this.PreProgressInc(segment, ____local0, 9)) {
                        // Both branches meet here, so the events in cases 7 and 8 fire whether or
                        // not compensation ran.
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[277], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[1], this._stateMgrs[4].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 9;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 9:
                    // A new scope object replaces whatever _stateMgrs[23] held, and is stored
                    // there before StartContext because segment 37 reads its scope from that slot.
                    ____scope_Scope_4 = new Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope16_23(this);
                    this._stateMgrs[23] = ____scope_Scope_4;
                    if (this.PostProgressInc(segment, ____local0, 10)) {
                        goto case 10;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 10:
                    // After StartContext the segment records progress 11 and returns 4; segment 37
                    // calls PredecessorDone on this segment when it finishes, and the next run
                    // resumes at case 11.
                    ____local1.StartContext(segment, ____scope_Scope_4);
                    if (this.PostProgressInc(segment, ____local0, 11)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 11:
                    if (this.PreProgressInc(segment, ____local0, 12)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[292], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[3], this._stateMgrs[4].TrackDataStream);
                        // Finally runs on the scope created in case 9 once its body has completed.
                        ____scope_Scope_4.Finally();
                        if (!(this.IsDebugged)) {
                            goto case 12;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 12:
                    if (this.PreProgressInc(segment, ____local0, 13)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[293], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[28], this._stateMgrs[4].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 13;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 13:
                    // ExceptionRaised is called on context 4 after the scope's Finally and the
                    // event in case 12, and before the handler ends.
                    ____local1.ExceptionRaised();
                    if (this.PostProgressInc(segment, ____local0, 14)) {
                        goto case 14;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 14:
                    if (this.PreProgressInc(segment, ____local0, 15)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[294], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[21], this._stateMgrs[4].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 15;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 15:
                    // The exception value on context 4 is cleared before OnEndCatchHandler(4,
                    // segment), which matches OnBeginCatchHandler(4) in case 0.
                    ____local1.__exv__ = null;
                    this.OnEndCatchHandler(4, segment);
                    segment.SegmentDone();
                    break;
            }
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Body of the scope in _stateMgrs[23]: builds the finish message from fixed XML text,
        /// copies ScheduleInstanceID onto it from the activation message, keeps it in
        /// __SelfFinishMessage_Out_4, then opens scope 24 so segment 38 can send it. When segment
        /// 38 reports back, it releases the message, finishes scope 24, commits scope 23 and
        /// notifies segment 36.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment37(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment;
            segment = this._segments[37];
            Microsoft.XLANGs.Core.Context ____local0;
            ____local0 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[23]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope17_24 ____scope_Scope_5;
            ____scope_Scope_5 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope17_24)(this._stateMgrs[24]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope16_23 ____ScopeInstance_4;
            ____ScopeInstance_4 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope16_23)(this._stateMgrs[23]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4 ____mainStateMgr;
            ____mainStateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_1 ____local1;
            // ____local1 is the context in slot 1, which holds the activation message whose
            // ScheduleInstanceID is copied in case 3.
            ____local1 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_1)(this._stateMgrs[1]));
            switch (segment.Progress) {
                case 0:
                    // The serialization proxy and its XmlDocument are created in two separate
                    // steps, 0 and 1, each recorded with its own progress.
                    ____ScopeInstance_4.__finishMessageXml_4 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    ____local0.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, ____local0, 1)) {
                        goto case 1;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 1:
                    ____ScopeInstance_4.__finishMessageXml_4.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(segment, ____local0, 2)) {
                        goto case 2;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 2:
                    if (this.PreProgressInc(segment, ____local0, 3)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[280], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[4], this._stateMgrs[23].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 3;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 3:
                    Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish tempMessage;
                    // The new message is created under the name SelfFinishMessage_Out_4 and bound
                    // to scope 23.
                    tempMessage = new Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_4", ____ScopeInstance_4);
                    // The document is loaded from a fixed Hws_Finish text, so the ActionInstanceID
                    // element of every message built here carries the same literal value rather
                    // than one taken from the activation message.
                    ____ScopeInstance_4.__finishMessageXml_4.UnderlyingXmlDocument.LoadXml("\x3CHwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'>\x0D\n\t<HwsSe" +
                            "ction HwsMessageType=\'Hws_Finish\' xmlns=\'\'>\x0D\n\t\t<ActionInstanceID>ActionInst" +
                            "anceID_0</ActionInstanceID>\x0D\n\t</HwsSection>\x0D\n</HwsMessage>");
                    // The message part is loaded from the document, after which the proxy field is
                    // set to null so the scope no longer holds the document.
                    tempMessage.part.LoadFrom(____ScopeInstance_4.__finishMessageXml_4.UnderlyingXmlDocument);
                    if ((____ScopeInstance_4 != null)) {
                        ____ScopeInstance_4.__finishMessageXml_4 = null;
                    }
                    // The ScheduleInstanceID promoted property of the activation message is copied
                    // onto the new message as a string; it is the only property set on the message
                    // in this segment.
                    tempMessage.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(____local1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // If the variable already holds a message, its reference is released before
                    // the new message takes its place and gets its own reference, keeping the
                    // scope's references balanced.
                    if ((____ScopeInstance_4.__SelfFinishMessage_Out_4 != null)) {
                        ____ScopeInstance_4.UnrefMessage(____ScopeInstance_4.__SelfFinishMessage_Out_4);
                    }
                    ____ScopeInstance_4.__SelfFinishMessage_Out_4 = tempMessage;
                    ____ScopeInstance_4.RefMessage(____ScopeInstance_4.__SelfFinishMessage_Out_4);
                    // ConstructionCompleteEvent is raised only after the message is built, has its
                    // property set and is referenced by the scope.
                    ____ScopeInstance_4.__SelfFinishMessage_Out_4.ConstructionCompleteEvent();
                    if (this.PostProgressInc(segment, ____local0, 4)) {
                        goto case 4;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 4:
                    if (this.PreProgressInc(segment, ____local0, 5)) {
                        Microsoft.XLANGs.RuntimeTypes.EventData ___LOKI_local2;
                        // Tracking data lists the newly built message and is fired on context 23's
                        // stream.
                        ___LOKI_local2 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(1048578)));
                        ___LOKI_local2.Messages.Add(____ScopeInstance_4.__SelfFinishMessage_Out_4);
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[281], ___LOKI_local2, this._stateMgrs[23].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 5;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 5:
                    if (this.PreProgressInc(segment, ____local0, 6)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[282], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[1], this._stateMgrs[23].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 6;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 6:
                    // Scope 24 is stored in _stateMgrs[24] before it is started, since segments 38
                    // and 39 read their scope from that slot.
                    ____scope_Scope_5 = new Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope17_24(this);
                    this._stateMgrs[24] = ____scope_Scope_5;
                    if (this.PostProgressInc(segment, ____local0, 7)) {
                        goto case 7;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 7:
                    // StartContext begins scope 24 and the segment yields with 4 at progress 8;
                    // segment 38 calls PredecessorDone on this segment after committing the send,
                    // and the next run continues at case 8.
                    ____ScopeInstance_4.StartContext(segment, ____scope_Scope_5);
                    if (this.PostProgressInc(segment, ____local0, 8)) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 8:
                    if (this.PreProgressInc(segment, ____local0, 9)) {
                        // Once scope 24 has finished, scope 23 drops its reference to the finish
                        // message and clears the variable; the checks allow for a missing scope or
                        // an already cleared message.
                        if (((____ScopeInstance_4 != null) 
                                    && (____ScopeInstance_4.__SelfFinishMessage_Out_4 != null))) {
                            ____ScopeInstance_4.UnrefMessage(____ScopeInstance_4.__SelfFinishMessage_Out_4);
                            ____ScopeInstance_4.__SelfFinishMessage_Out_4 = null;
                        }
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[291], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[3], this._stateMgrs[23].TrackDataStream);
                        // Finally runs on scope 24 after the message is released.
                        ____scope_Scope_5.Finally();
                        if (!(this.IsDebugged)) {
                            goto case 9;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 9:
                    // Scope 23 must pass cleanup before progress reaches 10; a false result
                    // returns 4 and repeats this check on the next call.
                    if (!(((Microsoft.XLANGs.Core.Context)(____ScopeInstance_4)).CleanupAndPrepareToCommit(segment))) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if (this.PostProgressInc(segment, ____local0, 10)) {
                        goto case 10;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 10:
                    // Scope 23 commits here, then case 11 marks the segment done and wakes segment
                    // 36.
                    if (this.PreProgressInc(segment, ____local0, 11)) {
                        ((Microsoft.XLANGs.Core.Context)(____ScopeInstance_4)).OnCommit();
                        goto case 11;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 11:
                    segment.SegmentDone();
                    this._segments[36].PredecessorDone(this);
                    break;
            }
            // Reached only through the break in case 11.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Sends the finish message built by segment 37 and held in scope 23 through
        /// ActionDirectBoundOutPort within scope 24, in the same step order as segment34: prologue,
        /// event, pending-commit check, send, tracking, cleanup, commit, then PredecessorDone on
        /// segment 37.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment38(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment;
            segment = this._segments[38];
            Microsoft.XLANGs.Core.Context ____local0;
            ____local0 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[24]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope17_24 ____scope_Scope_5;
            ____scope_Scope_5 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope17_24)(this._stateMgrs[24]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope16_23 ____scope_Scope_4;
            // The message comes from scope 23 in slot 23, while the send and commit belong to
            // scope 24 in slot 24.
            ____scope_Scope_4 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope16_23)(this._stateMgrs[23]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_root_0 ____mainStateMgr;
            ____mainStateMgr = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__SendCompletionAlert_root_0)(this._stateMgrs[0]));
            switch (segment.Progress) {
                case 0:
                    ____local0.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, ____local0, 1)) {
                        goto case 1;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 1:
                    if (this.PreProgressInc(segment, ____local0, 2)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[284], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[6], this._stateMgrs[24].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 2;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 2:
                    // A scope not ready for a pending commit returns 4 and leaves Progress at 2,
                    // so the check repeats on the next call.
                    if (!(((Microsoft.XLANGs.Core.Context)(____scope_Scope_5)).PrepareToPendingCommit(segment))) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if (this.PostProgressInc(segment, ____local0, 3)) {
                        goto case 3;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 3:
                    // Progress moves to 4 before the send, so a resumed call enters case 4 and
                    // does not send from this step again.
                    if (this.PreProgressInc(segment, ____local0, 4)) {
                        ((Microsoft.XLANGs.Core.PortBase)(this.ActionDirectBoundOutPort)).SendMessage(0, ____scope_Scope_4.__SelfFinishMessage_Out_4, ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Correlation[])(null)), ((Microsoft.XLANGs.Core.Context)(____scope_Scope_5)), segment, ((Microsoft.XLANGs.Core.ActivityFlags)(1)));
                        // With bit 16 set in stopOn the segment returns 16 right after the send;
                        // otherwise it continues to tracking.
                        if (((stopOn & ((Microsoft.XLANGs.Core.StopConditions)(16))) 
                                    == ((Microsoft.XLANGs.Core.StopConditions)(0)))) {
                            goto case 4;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(16));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 4:
                    if (this.PreProgressInc(segment, ____local0, 5)) {
                        Microsoft.XLANGs.RuntimeTypes.EventData ___LOKI_local1;
                        // Tracking data names the sent message and the port, and is fired on
                        // context 24's stream.
                        ___LOKI_local1 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(131074)));
                        ___LOKI_local1.Messages.Add(____scope_Scope_4.__SelfFinishMessage_Out_4);
                        ___LOKI_local1.PortName = @"ActionDirectBoundOutPort";
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[285], ___LOKI_local1, this._stateMgrs[24].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 5;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 5:
                    // Cleanup must return true before the commit; a false result returns 4 with
                    // Progress still at 5.
                    if (!(((Microsoft.XLANGs.Core.Context)(____scope_Scope_5)).CleanupAndPrepareToCommit(segment))) {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if (this.PostProgressInc(segment, ____local0, 6)) {
                        goto case 6;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 6:
                    if (this.PreProgressInc(segment, ____local0, 7)) {
                        ((Microsoft.XLANGs.Core.Context)(____scope_Scope_5)).OnCommit();
                        goto case 7;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 7:
                    // Marks the send done and wakes segment 37, which resumes at its case 8.
                    segment.SegmentDone();
                    this._segments[37].PredecessorDone(this);
                    break;
            }
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Catch handler for scope 24 with the same logic as segment35: a stored persistence
        /// exception whose inner exception type is exactly PublishMessageException is cleared and
        /// swallowed through cases 3, 4, 7, 8 and 9; any other is rethrown at case 6.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment39(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment;
            segment = this._segments[39];
            Microsoft.XLANGs.Core.Context ____local0;
            ____local0 = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[24]));
            Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope17_24 ____scope_Scope_5;
            ____scope_Scope_5 = ((Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.____scope17_24)(this._stateMgrs[24]));
            switch (segment.Progress) {
                case 0:
                    // Opens handling for context 24, which OnEndCatchHandler(24, segment) closes
                    // in case 9.
                    this.OnBeginCatchHandler(24);
                    if (this.PostProgressInc(segment, ____local0, 1)) {
                        goto case 1;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 1:
                    if (this.PreProgressInc(segment, ____local0, 2)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[286], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[20], this._stateMgrs[24].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 2;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 2:
                    if (this.PreProgressInc(segment, ____local0, 3)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[287], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[5], this._stateMgrs[24].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 3;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 3:
                    bool ____trueCtxt_local0;
                    // Exact type comparison: an inner exception of a class derived from
                    // PublishMessageException takes the rethrow path.
                    ____trueCtxt_local0 = (((System.Exception)(____scope_Scope_5.__persistenceException_0)).InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    if (!____trueCtxt_local0) {
                        if (this.PostProgressInc(segment, ____local0, 5)) {
                            goto case 5;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                    
                    else {
                        if (this.PostProgressInc(segment, ____local0, 4)) {
                            goto case 4;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(512));
                        }
                    }
                case 4:
                    if (this.PostProgressInc(segment, ____local0, 7)) {
                        goto case 7;
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 5:
                    if (this.PreProgressInc(segment, ____local0, 6)) {
                        // On the rethrow path one tracking event is fired before the throw in case
                        // 6.
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[288], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[28], this._stateMgrs[24].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 6;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 6:
                    // Rethrows the stored exception object unchanged.
                    throw ____scope_Scope_5.__persistenceException_0;
                case 7:
                    if (this.PreProgressInc(segment, ____local0, 8)) {
                        // The swallowed exception is cleared from scope 24; the null check covers
                        // an empty _stateMgrs[24] slot.
                        if ((____scope_Scope_5 != null)) {
                            ____scope_Scope_5.__persistenceException_0 = null;
                        }
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[289], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[7], this._stateMgrs[24].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 8;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 8:
                    if (this.PreProgressInc(segment, ____local0, 9)) {
                        this.Tracker.FireEvent(Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventLocations[290], Microsoft.Services.ZeroTouch.BuildingBlocks.SendCompletionAlert.__eventData[21], this._stateMgrs[24].TrackDataStream);
                        if (!(this.IsDebugged)) {
                            goto case 9;
                        }
                        
                        else {
                            return ((Microsoft.XLANGs.Core.StopConditions)(256));
                        }
                    }
                    
                    else {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                case 9:
                    // Clears __exv__, closes the catch handler for context 24 and marks the
                    // segment done; no parent segment is notified here.
                    ____scope_Scope_5.__exv__ = null;
                    this.OnEndCatchHandler(24, segment);
                    segment.SegmentDone();
                    break;
            }
            // Reached only through the break in case 9.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
    }
}
