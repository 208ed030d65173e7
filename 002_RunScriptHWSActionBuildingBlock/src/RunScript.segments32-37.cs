/*
 * Six resumable steps of the RunScript orchestration, each a method that switches on its segment's
 * Progress counter. A call that returns early with Persistence, Change, OrchestrationDebugEvent or
 * NonDeterministicMethodCall leaves Progress set, so the next call continues at that case.
 * segment32 and segment36 send a finish message on ActionDirectBoundOutPort inside a scope and
 * commit it. segment33 and segment37 are the catch handlers for those scopes. segment35 builds the
 * finish message in scope 16 and starts scope 17 to send it. segment34 handles a failure of
 * context 4 by compensating, running scope 16 and requesting termination. Segments share state
 * through the _stateMgrs slots (4, 23 to 26), and finished bodies report back through
 * PredecessorDone on segments 31, 34 and 35.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        /// <summary>
        /// Runs the body of scope 15 (state manager 24): it sends the finish message held by scope
        /// 14 on ActionDirectBoundOutPort, commits scope 15 and reports completion to segment 31.
        /// Each case is one step. PreProgressInc is called before a step's work and PostProgressInc
        /// after it. A false result from either makes the method return Persistence, and the next
        /// call picks up at whatever Progress holds.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment32(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // Progress of this segment chooses the case to resume at; a first call starts at case
            // 0.
            Microsoft.XLANGs.Core.Segment s = (Microsoft.XLANGs.Core.Segment)_segments[32];
            // c and __Scope15 read the same slot 24, once as a plain Context for progress tracking
            // and once typed as the scope so its members can be reached.
            Microsoft.XLANGs.Core.Context c = (Microsoft.XLANGs.Core.Context)_stateMgrs[24];
            // Scope 14 in slot 23 owns the outgoing message; this method only reads
            // __SelfFinishMessage_Out_3 from it.
            RunScript.____scope14_23 __Scope14 = (RunScript.____scope14_23)_stateMgrs[23];
            RunScript.____scope15_24 __Scope15 = (RunScript.____scope15_24)_stateMgrs[24];
            switch (s.Progress)
            {
                
                case 0:
                    // Set before the first tracked step of this scope body, in the same case that
                    // first moves Progress to 1.
                    c.PrologueCompleted = true;
                    if(!this.PostProgressInc(s, c, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 1;
                
                case 1:
                    if(!this.PreProgressInc(s, c, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    // Progress is already 2 when this event fires, so if a debugger is attached
                    // and the method returns OrchestrationDebugEvent, the next call goes straight
                    // to case 2 without firing the event again.
                    this.Tracker.FireEvent(RunScript.__eventLocations[257], RunScript.__eventData[6], ((Microsoft.XLANGs.Core.Context)_stateMgrs[24]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 2;
                
                case 2:
                    // The send must not start until PrepareToPendingCommit succeeds. On false the
                    // method returns Change with Progress still 2, so case 2 is tried again on the
                    // next call.
                    if(!((Microsoft.XLANGs.Core.Context)__Scope15).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Change;
                    if(!this.PostProgressInc(s, c, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 3;
                
                case 3:
                    if(!this.PreProgressInc(s, c, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    ((Microsoft.XLANGs.Core.PortBase)this.ActionDirectBoundOutPort).SendMessage((System.Int32)0, __Scope14.__SelfFinishMessage_Out_3, null, null, __Scope15, s, (Microsoft.XLANGs.Core.ActivityFlags) 1);
                    // The send above runs under scope 15 with activity flag 1. If stopOn asks to
                    // stop after nondeterministic calls, the method returns here. Progress was
                    // moved to 4 before the send, so a resumed call does not send the message a
                    // second time.
                    if((System.Int32)(stopOn & Microsoft.XLANGs.Core.StopConditions.NonDeterministicMethodCall) != 0)
                        return Microsoft.XLANGs.Core.StopConditions.NonDeterministicMethodCall;
                    goto case 4;
                
                case 4:
                    if(!this.PreProgressInc(s, c, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    // Tracks PortSendCompleteBegin for the message just sent and names the port,
                    // so the event can be tied to ActionDirectBoundOutPort.
                    Microsoft.XLANGs.RuntimeTypes.EventData __OBJECT3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.PortSendCompleteBegin);
                    __OBJECT3.Messages.Add(__Scope14.__SelfFinishMessage_Out_3);
                    __OBJECT3.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(RunScript.__eventLocations[258], __OBJECT3, ((Microsoft.XLANGs.Core.Context)_stateMgrs[24]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 5;
                
                case 5:
                    // Closing the scope takes CleanupAndPrepareToCommit and then OnCommit in case
                    // 6, in that order. A false result here returns Change and repeats case 5.
                    if(!((Microsoft.XLANGs.Core.Context)__Scope15).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Change;
                    if(!this.PostProgressInc(s, c, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 6;
                
                case 6:
                    if(!this.PreProgressInc(s, c, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    ((Microsoft.XLANGs.Core.Context)__Scope15).OnCommit();
                    goto case 7;
                
                case 7:
                    // Marks this segment finished, then calls PredecessorDone on segment 31 so
                    // that segment can go on.
                    s.SegmentDone();
                    ((Microsoft.XLANGs.Core.Segment)_segments[31]).PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }
        
        /// <summary>
        /// Catch handler for scope 15 (slot 24), entered with the caught exception stored in
        /// __persistenceException_0. If the InnerException is exactly a PublishMessageException,
        /// the handler swallows it: it clears the stored exception, fires its closing events and
        /// ends the catch. For any other inner type it fires one more event and rethrows the same
        /// exception object.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment33(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = (Microsoft.XLANGs.Core.Segment)_segments[33];
            Microsoft.XLANGs.Core.Context c = (Microsoft.XLANGs.Core.Context)_stateMgrs[24];
            RunScript.____scope15_24 __Scope15 = (RunScript.____scope15_24)_stateMgrs[24];
            switch (s.Progress)
            {
                
                case 0:
                    // Opens handling for context 24; the matching OnEndCatchHandler(24, s) is in
                    // case 9.
                    base.OnBeginCatchHandler(24); 
                    if(!this.PostProgressInc(s, c, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 1;
                
                case 1:
                    if(!this.PreProgressInc(s, c, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[259], RunScript.__eventData[24], ((Microsoft.XLANGs.Core.Context)_stateMgrs[24]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 2;
                
                case 2:
                    if(!this.PreProgressInc(s, c, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[260], RunScript.__eventData[5], ((Microsoft.XLANGs.Core.Context)_stateMgrs[24]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 3;
                
                case 3:
                    // The comparison is on the exact runtime type. A class derived from
                    // PublishMessageException does not match and takes the rethrow path.
                    System.Boolean __BOOL7 = (((System.Exception)__Scope15.__persistenceException_0).InnerException).GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);
                    
                    // A non-matching inner exception goes to case 5 and is rethrown. A matching
                    // one goes to case 4, which only moves Progress on to case 7.
                    if(!__BOOL7)
                    {
                        if(!this.PostProgressInc(s, c, 5))
                            return Microsoft.XLANGs.Core.StopConditions.Persistence;
                        goto case 5;
                    }
                    if(!this.PostProgressInc(s, c, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 4;
                
                case 4:
                    // Case 4 does no work of its own; it records progress 7 so a resumed call
                    // lands on the cleanup path.
                    if(!this.PostProgressInc(s, c, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 7;
                
                case 5:
                    if(!this.PreProgressInc(s, c, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[261], RunScript.__eventData[26], ((Microsoft.XLANGs.Core.Context)_stateMgrs[24]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 6;
                
                case 6:
                    // Throws the stored exception object itself, not a new one, so callers see the
                    // original exception and its inner exception. Progress stays at 6.
                    throw __Scope15.__persistenceException_0;
                
                case 7:
                    if(!this.PreProgressInc(s, c, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    // The exception has been dealt with, so the scope stops holding it before the
                    // closing events are tracked.
                    if(__Scope15 != null)
                        __Scope15.__persistenceException_0 = null;
                    this.Tracker.FireEvent(RunScript.__eventLocations[262], RunScript.__eventData[7], ((Microsoft.XLANGs.Core.Context)_stateMgrs[24]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 8;
                
                case 8:
                    if(!this.PreProgressInc(s, c, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[263], RunScript.__eventData[25], ((Microsoft.XLANGs.Core.Context)_stateMgrs[24]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 9;
                
                case 9:
                    // Clears the exception variable before OnEndCatchHandler closes the handler
                    // opened in case 0. Unlike the body segments, this handler calls no
                    // PredecessorDone.
                    __Scope15.__exv__ = null;
                    base.OnEndCatchHandler(24, s);
                    s.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }
        
        /// <summary>
        /// Catch handler for the context in slot 4 (__TransactForParallelStatement_4). If
        /// _stateSucceeded[7] is true, it first runs compensation for child 7. On either path it
        /// then creates scope 16 in slot 25 and starts it; segment 35 reports back through
        /// PredecessorDone. When that scope is finished, the handler requests termination, using
        /// the message of __eRollbackException_1 as the reason.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment34(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = (Microsoft.XLANGs.Core.Segment)_segments[34];
            // Progress for this handler is tracked against context 4, not against scope 16, which
            // the handler creates itself.
            Microsoft.XLANGs.Core.Context c = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
            // Read from slot 25 at every call. Once case 9 has stored a new scope there, a resumed
            // call at case 10 or later picks up that new scope from the slot.
            RunScript.____scope16_25 __Scope16 = (RunScript.____scope16_25)_stateMgrs[25];
            RunScript.__TransactForParallelStatement_4 __TransactForParallel = (RunScript.__TransactForParallelStatement_4)_stateMgrs[4];
            switch (s.Progress)
            {
                
                case 0:
                    base.OnBeginCatchHandler(4); 
                    if(!this.PostProgressInc(s, c, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 1;
                
                case 1:
                    if(!this.PreProgressInc(s, c, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[268], RunScript.__eventData[24], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 2;
                
                case 2:
                    if(!this.PreProgressInc(s, c, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[269], RunScript.__eventData[5], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 3;
                
                case 3:
                    // _stateSucceeded[7] chooses the path. True runs compensation in cases 4 to 6.
                    // False skips straight to case 7.
                    System.Boolean __BOOL13 = _stateSucceeded[7];
                    
                    if(!__BOOL13)
                    {
                        if(!this.PostProgressInc(s, c, 7))
                            return Microsoft.XLANGs.Core.StopConditions.Persistence;
                        goto case 7;
                    }
                    if(!this.PostProgressInc(s, c, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 4;
                
                case 4:
                    if(!this.PreProgressInc(s, c, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[270], RunScript.__eventData[30], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 5;
                
                case 5:
                    ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).RunChildCompensation(s, 7, false, null);
                    // Compensation for child 7 is started by RunChildCompensation above. The
                    // method then sets Progress to 6 and returns Change, so case 6 runs on a later
                    // call.
                    if(!this.PostProgressInc(s, c, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    return Microsoft.XLANGs.Core.StopConditions.Change;
                
                case 6:
                    // Fires the event that follows compensation, with no debugger check, then
                    // joins the common path at case 7.
                    this.Tracker.FireEvent(RunScript.__eventLocations[271], RunScript.__eventData[31], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    
                    if(!this.PostProgressInc(s, c, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 7;
                
                case 7:
                    if(!this.PreProgressInc(s, c, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[272], RunScript.__eventData[7], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 8;
                
                case 8:
                    if(!this.PreProgressInc(s, c, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[273], RunScript.__eventData[1], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 9;
                
                case 9:
                    // A fresh scope 16 is built and stored in slot 25, where segment 35 reads it
                    // as its own context.
                    __Scope16 = new RunScript.____scope16_25(this);
                    _stateMgrs[25] = __Scope16;
                    if(!this.PostProgressInc(s, c, 10))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 10;
                
                case 10:
                    ((Microsoft.XLANGs.Core.Context)__TransactForParallel).StartContext(s, __Scope16);
                    // StartContext launches scope 16 under context 4. Returning Change with
                    // Progress 11 leaves case 11 until segment 35 reports completion through
                    // PredecessorDone.
                    if(!this.PostProgressInc(s, c, 11))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    return Microsoft.XLANGs.Core.StopConditions.Change;
                
                case 11:
                    if(!this.PreProgressInc(s, c, 12))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    // Finally() is called on scope 16 after its tracking event, closing that scope
                    // before termination is requested in case 13.
                    this.Tracker.FireEvent(RunScript.__eventLocations[288], RunScript.__eventData[3], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)__Scope16).Finally();
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 12;
                
                case 12:
                    if(!this.PreProgressInc(s, c, 13))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[289], RunScript.__eventData[10], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 13;
                
                case 13:
                    // The Message of the stored rollback exception becomes the termination reason.
                    // SegmentDone follows, and only after that is the stored exception cleared.
                    // This path ends with break and does not call OnEndCatchHandler.
                    base.RequestTerminate(__TransactForParallel, ((System.Exception)__TransactForParallel.__eRollbackException_1).Message);
                    s.SegmentDone();
                    if(__TransactForParallel != null)
                        __TransactForParallel.__eRollbackException_1 = null;
                    break;
                
                // Ends the catch handler the usual way: a tracking event, then clearing __exv__,
                // OnEndCatchHandler(4, s) and SegmentDone.
                case 14:
                    if(!this.PreProgressInc(s, c, 15))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[290], RunScript.__eventData[25], ((Microsoft.XLANGs.Core.Context)_stateMgrs[4]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 15;
                
                case 15:
                    __TransactForParallel.__exv__ = null;
                    base.OnEndCatchHandler(4, s);
                    s.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }
        
        /// <summary>
        /// Body of scope 16 (slot 25). It builds an Hws_Finish message named
        /// SelfFinishMessage_Out_5 from a fixed XML text and copies ScheduleInstanceID from the
        /// activation message onto it. It then starts scope 17 (slot 26) to send the message. When
        /// scope 17 is done, it releases the message, commits scope 16 and notifies segment 34.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment35(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = (Microsoft.XLANGs.Core.Segment)_segments[35];
            Microsoft.XLANGs.Core.Context c = (Microsoft.XLANGs.Core.Context)_stateMgrs[25];
            RunScript.__RunScript_1 _root = (RunScript.__RunScript_1)_stateMgrs[1];
            RunScript.____scope17_26 __Scope17 = (RunScript.____scope17_26)_stateMgrs[26];
            RunScript.____scope16_25 __Scope16 = (RunScript.____scope16_25)_stateMgrs[25];
            switch (s.Progress)
            {
                
                case 0:
                    // The XML proxy is created in case 0 and given its XmlDocument in case 1, as
                    // two separate progress steps, before case 3 fills the document.
                    __Scope16.__finishMessageXml_5 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    c.PrologueCompleted = true;
                    if(!this.PostProgressInc(s, c, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 1;
                
                case 1:
                    __Scope16.__finishMessageXml_5.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if(!this.PostProgressInc(s, c, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 2;
                
                case 2:
                    if(!this.PreProgressInc(s, c, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[276], RunScript.__eventData[4], ((Microsoft.XLANGs.Core.Context)_stateMgrs[25]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 3;
                
                case 3:
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __id8 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_5", __Scope16);
                    // The literal is loaded as written. Its ActionInstanceID element holds the
                    // fixed text shown, not a value taken from the activation message.
                    __Scope16.__finishMessageXml_5.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    __id8.part.LoadFrom(__Scope16.__finishMessageXml_5.UnderlyingXmlDocument);
                    // The proxy is dropped once its document has been loaded into the message
                    // part; after this the message holds the content.
                    if(__Scope16 != null)
                        __Scope16.__finishMessageXml_5 = null;
                    // ScheduleInstanceID is read from the root scope's activation message, cast to
                    // string and set on the new message as the same promoted property.
                    __id8.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (System.String)_root.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
                    
                    // Unref of any earlier message before reassigning, then Ref of the new one,
                    // keeps the scope's references balanced. This matters if PostProgressInc below
                    // fails: Progress is then still 3, and the next call builds the message again
                    // while the variable still holds the first one.
                    if(__Scope16.__SelfFinishMessage_Out_5 != null)
                        ((Microsoft.XLANGs.Core.Context)__Scope16).UnrefMessage(__Scope16.__SelfFinishMessage_Out_5);
                    __Scope16.__SelfFinishMessage_Out_5 = __id8;
                    ((Microsoft.XLANGs.Core.Context)__Scope16).RefMessage(__Scope16.__SelfFinishMessage_Out_5);
                    // ConstructionCompleteEvent is raised on the finished message before case 4
                    // reports MessageConstructionComplete to the tracker.
                    __Scope16.__SelfFinishMessage_Out_5.ConstructionCompleteEvent();
                    if(!this.PostProgressInc(s, c, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 4;
                
                case 4:
                    if(!this.PreProgressInc(s, c, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    Microsoft.XLANGs.RuntimeTypes.EventData __OBJECT9 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.MessageConstructionComplete);
                    __OBJECT9.Messages.Add(__Scope16.__SelfFinishMessage_Out_5);
                    this.Tracker.FireEvent(RunScript.__eventLocations[277], __OBJECT9, ((Microsoft.XLANGs.Core.Context)_stateMgrs[25]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 5;
                
                case 5:
                    if(!this.PreProgressInc(s, c, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[278], RunScript.__eventData[1], ((Microsoft.XLANGs.Core.Context)_stateMgrs[25]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 6;
                
                case 6:
                    // Scope 17 is created and stored in slot 26, where segments 36 and 37 read it
                    // as their context.
                    __Scope17 = new RunScript.____scope17_26(this);
                    _stateMgrs[26] = __Scope17;
                    if(!this.PostProgressInc(s, c, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 7;
                
                case 7:
                    ((Microsoft.XLANGs.Core.Context)__Scope16).StartContext(s, __Scope17);
                    // After StartContext the method returns Change with Progress 8. Segment 36
                    // calls PredecessorDone on this segment when its send and commit are done.
                    if(!this.PostProgressInc(s, c, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    return Microsoft.XLANGs.Core.StopConditions.Change;
                
                case 8:
                    if(!this.PreProgressInc(s, c, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    // Once scope 17 has ended, the message sent in segment 36 is released and the
                    // variable set to null, and the null check on __Scope16 guards the release.
                    if(__Scope16 != null && __Scope16.__SelfFinishMessage_Out_5 != null)
                    {
                        ((Microsoft.XLANGs.Core.Context)__Scope16).UnrefMessage(__Scope16.__SelfFinishMessage_Out_5);
                        __Scope16.__SelfFinishMessage_Out_5 = null;
                    }
                    this.Tracker.FireEvent(RunScript.__eventLocations[287], RunScript.__eventData[3], ((Microsoft.XLANGs.Core.Context)_stateMgrs[25]).TrackDataStream);
                    ((Microsoft.XLANGs.Core.Context)__Scope17).Finally();
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 9;
                
                case 9:
                    // Scope 16 commits in the same order as the send scopes,
                    // CleanupAndPrepareToCommit and then OnCommit. A false result returns Change
                    // and repeats case 9.
                    if(!((Microsoft.XLANGs.Core.Context)__Scope16).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Change;
                    if(!this.PostProgressInc(s, c, 10))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 10;
                
                case 10:
                    if(!this.PreProgressInc(s, c, 11))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    ((Microsoft.XLANGs.Core.Context)__Scope16).OnCommit();
                    goto case 11;
                
                case 11:
                    // Segment 34 returned Change at case 10 after starting this scope;
                    // PredecessorDone tells it this body is finished.
                    s.SegmentDone();
                    ((Microsoft.XLANGs.Core.Segment)_segments[34]).PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }
        
        /// <summary>
        /// Body of scope 17 (slot 26). It follows the same send-and-commit steps as segment32,
        /// sends scope 16's SelfFinishMessage_Out_5 on ActionDirectBoundOutPort, and ends by
        /// notifying segment 35.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment36(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = (Microsoft.XLANGs.Core.Segment)_segments[36];
            // c and __Scope17 both read slot 26; progress is kept against scope 17 while the
            // message is read from scope 16.
            Microsoft.XLANGs.Core.Context c = (Microsoft.XLANGs.Core.Context)_stateMgrs[26];
            RunScript.____scope17_26 __Scope17 = (RunScript.____scope17_26)_stateMgrs[26];
            RunScript.____scope16_25 __Scope16 = (RunScript.____scope16_25)_stateMgrs[25];
            switch (s.Progress)
            {
                
                case 0:
                    c.PrologueCompleted = true;
                    if(!this.PostProgressInc(s, c, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 1;
                
                case 1:
                    if(!this.PreProgressInc(s, c, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[280], RunScript.__eventData[6], ((Microsoft.XLANGs.Core.Context)_stateMgrs[26]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 2;
                
                case 2:
                    // While PrepareToPendingCommit returns false, Progress stays at 2 and the send
                    // is not attempted.
                    if(!((Microsoft.XLANGs.Core.Context)__Scope17).PrepareToPendingCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Change;
                    if(!this.PostProgressInc(s, c, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 3;
                
                case 3:
                    if(!this.PreProgressInc(s, c, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    ((Microsoft.XLANGs.Core.PortBase)this.ActionDirectBoundOutPort).SendMessage((System.Int32)0, __Scope16.__SelfFinishMessage_Out_5, null, null, __Scope17, s, (Microsoft.XLANGs.Core.ActivityFlags) 1);
                    // The message belongs to scope 16 but is sent under scope 17. If stopOn
                    // includes NonDeterministicMethodCall the method returns here, and because
                    // Progress is already 4 the send is not repeated.
                    if((System.Int32)(stopOn & Microsoft.XLANGs.Core.StopConditions.NonDeterministicMethodCall) != 0)
                        return Microsoft.XLANGs.Core.StopConditions.NonDeterministicMethodCall;
                    goto case 4;
                
                case 4:
                    if(!this.PreProgressInc(s, c, 5))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    // Tracks the start of send completion for the same message, naming
                    // ActionDirectBoundOutPort.
                    Microsoft.XLANGs.RuntimeTypes.EventData __OBJECT31 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.PortSendCompleteBegin);
                    __OBJECT31.Messages.Add(__Scope16.__SelfFinishMessage_Out_5);
                    __OBJECT31.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(RunScript.__eventLocations[281], __OBJECT31, ((Microsoft.XLANGs.Core.Context)_stateMgrs[26]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 5;
                
                case 5:
                    // Scope 17 closes with CleanupAndPrepareToCommit here and OnCommit in case 6.
                    // A false result returns Change and retries case 5.
                    if(!((Microsoft.XLANGs.Core.Context)__Scope17).CleanupAndPrepareToCommit(s))
                        return Microsoft.XLANGs.Core.StopConditions.Change;
                    if(!this.PostProgressInc(s, c, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 6;
                
                case 6:
                    if(!this.PreProgressInc(s, c, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    ((Microsoft.XLANGs.Core.Context)__Scope17).OnCommit();
                    goto case 7;
                
                case 7:
                    // PredecessorDone lets segment 35 continue at case 8, where it releases the
                    // message and commits scope 16.
                    s.SegmentDone();
                    ((Microsoft.XLANGs.Core.Segment)_segments[35]).PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }
        
        /// <summary>
        /// Catch handler for scope 17 (slot 26), with the same rule as segment33. An inner
        /// PublishMessageException of exactly that type is swallowed, and the handler ends
        /// normally. Any other inner exception is rethrown from case 6 after one extra tracking
        /// event.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment37(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment s = (Microsoft.XLANGs.Core.Segment)_segments[37];
            Microsoft.XLANGs.Core.Context c = (Microsoft.XLANGs.Core.Context)_stateMgrs[26];
            RunScript.____scope17_26 __Scope17 = (RunScript.____scope17_26)_stateMgrs[26];
            switch (s.Progress)
            {
                
                case 0:
                    // Opens handling for context 26; the matching OnEndCatchHandler(26, s) is in
                    // case 9.
                    base.OnBeginCatchHandler(26); 
                    if(!this.PostProgressInc(s, c, 1))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 1;
                
                case 1:
                    if(!this.PreProgressInc(s, c, 2))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[282], RunScript.__eventData[24], ((Microsoft.XLANGs.Core.Context)_stateMgrs[26]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 2;
                
                case 2:
                    if(!this.PreProgressInc(s, c, 3))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[283], RunScript.__eventData[5], ((Microsoft.XLANGs.Core.Context)_stateMgrs[26]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 3;
                
                case 3:
                    // Example: an inner PublishMessageException moves Progress through 3, 4, 7, 8
                    // and 9, and the handler completes. An inner exception of any other type moves
                    // through 3, 5 and 6 and is thrown.
                    System.Boolean __BOOL47 = (((System.Exception)__Scope17.__persistenceException_0).InnerException).GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);
                    
                    if(!__BOOL47)
                    {
                        if(!this.PostProgressInc(s, c, 5))
                            return Microsoft.XLANGs.Core.StopConditions.Persistence;
                        goto case 5;
                    }
                    if(!this.PostProgressInc(s, c, 4))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 4;
                
                case 4:
                    // Case 4 only records progress 7, so a resumed call continues on the path that
                    // swallows the exception.
                    if(!this.PostProgressInc(s, c, 7))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    goto case 7;
                
                case 5:
                    if(!this.PreProgressInc(s, c, 6))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[284], RunScript.__eventData[26], ((Microsoft.XLANGs.Core.Context)_stateMgrs[26]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 6;
                
                case 6:
                    // Rethrows the stored exception object unchanged, with Progress left at 6.
                    throw __Scope17.__persistenceException_0;
                
                case 7:
                    if(!this.PreProgressInc(s, c, 8))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    // Drops the handled exception from scope 17 before the closing events.
                    if(__Scope17 != null)
                        __Scope17.__persistenceException_0 = null;
                    this.Tracker.FireEvent(RunScript.__eventLocations[285], RunScript.__eventData[7], ((Microsoft.XLANGs.Core.Context)_stateMgrs[26]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 8;
                
                case 8:
                    if(!this.PreProgressInc(s, c, 9))
                        return Microsoft.XLANGs.Core.StopConditions.Persistence;
                    
                    this.Tracker.FireEvent(RunScript.__eventLocations[286], RunScript.__eventData[25], ((Microsoft.XLANGs.Core.Context)_stateMgrs[26]).TrackDataStream);
                    if(this.IsDebugged)
                        return Microsoft.XLANGs.Core.StopConditions.OrchestrationDebugEvent;
                    goto case 9;
                
                case 9:
                    // Clears the exception variable, closes the handler opened in case 0 and marks
                    // the segment done. No PredecessorDone is called.
                    __Scope17.__exv__ = null;
                    base.OnEndCatchHandler(26, s);
                    s.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Done;
        }
    }
}
