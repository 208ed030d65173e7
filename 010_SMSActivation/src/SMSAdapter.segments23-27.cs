/*
 * Five resumable steps of one SMSAdapter instance. Each is a switch on its segment's Progress and
 * returns early, so a later call picks up at the stored case. segment23 and segment27 handle
 * exceptions caught in context 4. Each opens a fresh child scope, waits for it, and then requests
 * termination with the stored abort or rollback message; segment27 first compensates child context
 * 7 if that child succeeded. segment24 runs in the scope segment23 opens: it builds a finish
 * message and opens a nested scope in which segment25 sends it. segment26 handles persistence
 * failures in that nested scope, and nested segments report back through PredecessorDone on the
 * segment that started their scope.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using System.Resources;
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Web.Services;
    using Microsoft.XLANGs.Core; 
    using Microsoft.XLANGs.BaseTypes; 
    using Microsoft.BizTalk.XLANGs.BTXEngine; 
    
    
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        
        
        
        
        /// <summary>
        /// Catch handler for context 4 that uses the abort exception. It runs tracking events,
        /// creates scope 18 and starts it as a child, then returns 4 while that scope runs. The
        /// next call resumes at case 5, which finishes the scope and requests termination with the
        /// stored exception's message.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment23(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment p = this._segments[23];
            // Slot 4 is read twice, once as the Context used for progress bookkeeping and once as
            // its concrete state manager type, which holds the stored exceptions.
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            // On a first call this reads whatever slot 18 holds. Case 3 replaces it and writes the
            // new scope back to the slot, so a later call that resumes at case 5 reads that scope
            // here.
            SMSAdapter.____scope6_18 @__ssatemp6_18 = ((SMSAdapter.____scope6_18)(this._stateMgrs[18]));
            SMSAdapter.__TransactForParallelStatement_4 @__esmartstatemgr0_4 = ((SMSAdapter.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            switch (p.Progress)
            {
                case 0:
                    // Opens handling for context 4. The matching OnEndCatchHandler(4, p) is in
                    // case 9, which case 7 does not reach because it ends the segment itself.
                    base.OnBeginCatchHandler(4);
                    // PostProgressInc stores progress 1 after this step's work. If it returns
                    // false the method returns 512 and a later call starts at case 1; otherwise
                    // control goes straight on.
                    if (this.PostProgressInc(p, s, 1))
                    {
                        goto case 1;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 1:
                    // PreProgressInc records progress 2 before event 215 fires. A call that
                    // returned 256 under a debugger therefore resumes at case 2 and does not fire
                    // the event a second time.
                    if ((this.PreProgressInc(p, s, 2) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[215], __eventData[21], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 2;
                case 2:
                    if ((this.PreProgressInc(p, s, 3) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[216], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    // The new scope must be stored in slot 18 before StartContext, because
                    // segment24 reads its context from that slot.
                    @__ssatemp6_18 = new SMSAdapter.____scope6_18(this);
                    this._stateMgrs[18] = @__ssatemp6_18;
                    if (this.PostProgressInc(p, s, 4))
                    {
                        goto case 4;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 4:
                    // Starts scope 18 under context 4 and stores progress 5 before returning 4.
                    // This call ends while the child scope runs, and the next call continues at
                    // case 5.
                    @__esmartstatemgr0_4.StartContext(p, @__ssatemp6_18);
                    if ((this.PostProgressInc(p, s, 5) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 5:
                    if ((this.PreProgressInc(p, s, 6) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[231], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    // Runs the scope's Finally step once it has ended, after the event for
                    // location 231 has fired.
                    @__ssatemp6_18.Finally();
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 6;
                case 6:
                    if ((this.PreProgressInc(p, s, 7) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[232], __eventData[10], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 7;
                case 7:
                    // Termination is requested with the message of the abort exception stored on
                    // the context 4 state manager; the cast only exposes Message. If that field is
                    // null, reading Message throws NullReferenceException.
                    this.RequestTerminate(@__esmartstatemgr0_4, ((System.Exception)(@__esmartstatemgr0_4.__eAbortException_0)).Message);
                    p.SegmentDone();
                    if ((@__esmartstatemgr0_4 != null))
                    {
                        // The stored exception is cleared only after SegmentDone, so the message
                        // has already been passed to RequestTerminate.
                        @__esmartstatemgr0_4.__eAbortException_0 = null;
                    }
                    break;
                // Cases 8 and 9 close the catch handler. They run only when Progress already holds
                // 8 or 9 on entry, since no step in this method jumps to them.
                case 8:
                    if ((this.PreProgressInc(p, s, 9) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[233], __eventData[24], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 9;
                case 9:
                    // Clears the context's caught-exception field before the handler for context 4
                    // is ended.
                    @__esmartstatemgr0_4.__exv__ = null;
                    base.OnEndCatchHandler(4, p);
                    p.SegmentDone();
                    break;
            }
            // Every case that breaks out of the switch ends here with 64.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Body of scope 18, the scope segment23 creates. It builds the finish message, opens
        /// nested scope 19 for the send, and commits scope 18 when that nested scope is done. At
        /// the end it signals segment 23, which waits on this scope.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment24(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment p = this._segments[24];
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[18]));
            SMSAdapter.____scope6_18 @__ssatemp7_18 = ((SMSAdapter.____scope6_18)(this._stateMgrs[18]));
            SMSAdapter.____scope7_19 @__ssatemp0_19 = ((SMSAdapter.____scope7_19)(this._stateMgrs[19]));
            SMSAdapter.__TransactForParallelStatement_4 @__esmartstatemgr1_4 = ((SMSAdapter.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            SMSAdapter.__SMSAdapter_1 @__esmartstatemgr0_1 = ((SMSAdapter.__SMSAdapter_1)(this._stateMgrs[1]));
            switch (p.Progress)
            {
                case 0:
                    // A serialization proxy holds the XmlDocument used only while the finish
                    // message is built; case 3 sets it back to null once the part has been loaded.
                    @__ssatemp7_18.@__finishMessageXml_3 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    s.PrologueCompleted = true;
                    if (this.PostProgressInc(p, s, 1))
                    {
                        goto case 1;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 1:
                    // A separate case with PostProgressInc means a resumed call at case 2 does not
                    // create the document again.
                    @__ssatemp7_18.@__finishMessageXml_3.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(p, s, 2))
                    {
                        goto case 2;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 2:
                    if ((this.PreProgressInc(p, s, 3) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[219], __eventData[4], this._stateMgrs[18].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    // The message is constructed against scope 18, so its lifetime is tracked by
                    // that scope's RefMessage/UnrefMessage calls below.
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish local_sendmsg = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_3", @__ssatemp7_18);
                    // The body is a fixed literal whose ActionInstanceID element holds the text
                    // ActionInstanceID_0. LoadFrom then copies that document into the message
                    // part.
                    @__ssatemp7_18.@__finishMessageXml_3.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessa" +
                            "geType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </H" +
                            "wsSection> </HwsMessage>");
                    ((Microsoft.XLANGs.BaseTypes.XLANGPart)(local_sendmsg.part)).LoadFrom(@__ssatemp7_18.@__finishMessageXml_3.UnderlyingXmlDocument);
                    if ((@__ssatemp7_18 != null))
                    {
                        @__ssatemp7_18.@__finishMessageXml_3 = null;
                    }
                    // ScheduleInstanceID is copied from the activation message held by state
                    // manager 1 and promoted on the outgoing message, with the value cast to
                    // string.
                    local_sendmsg.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(@__esmartstatemgr0_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // Any message already held in the field is unreferenced before the field is
                    // overwritten, so its reference is not lost when the new message replaces it.
                    if ((@__ssatemp7_18.@__SelfFinishMessage_Out_3 != null))
                    {
                        @__ssatemp7_18.UnrefMessage(@__ssatemp7_18.@__SelfFinishMessage_Out_3);
                    }
                    @__ssatemp7_18.@__SelfFinishMessage_Out_3 = local_sendmsg;
                    // The new message is referenced as soon as it is assigned, then marked
                    // complete, before any step sends or tracks it.
                    @__ssatemp7_18.RefMessage(@__ssatemp7_18.@__SelfFinishMessage_Out_3);
                    @__ssatemp7_18.@__SelfFinishMessage_Out_3.ConstructionCompleteEvent();
                    if (this.PostProgressInc(p, s, 4))
                    {
                        goto case 4;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 4:
                    if ((this.PreProgressInc(p, s, 5) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // The tracking event carries the constructed message itself, not one of the
                    // shared __eventData entries used elsewhere.
                    Microsoft.XLANGs.RuntimeTypes.EventData local_ed_4 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(1048578)));
                    local_ed_4.Messages.Add(@__ssatemp7_18.@__SelfFinishMessage_Out_3);
                    this.Tracker.FireEvent(__eventLocations[220], local_ed_4, this._stateMgrs[18].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 5;
                case 5:
                    if ((this.PreProgressInc(p, s, 6) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[221], __eventData[1], this._stateMgrs[18].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 6;
                case 6:
                    // The nested scope is stored in slot 19 because segment25 and segment26 read
                    // their context and scope from that slot.
                    @__ssatemp0_19 = new SMSAdapter.____scope7_19(this);
                    this._stateMgrs[19] = @__ssatemp0_19;
                    if (this.PostProgressInc(p, s, 7))
                    {
                        goto case 7;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 7:
                    // Starts scope 19 inside scope 18 and stores progress 8 before returning 4.
                    // segment25 runs in that scope and later calls PredecessorDone on segment 24
                    // so this method can continue at case 8.
                    @__ssatemp7_18.StartContext(p, @__ssatemp0_19);
                    if ((this.PostProgressInc(p, s, 8) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 8:
                    if ((this.PreProgressInc(p, s, 9) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // The finish message is released only here, after the nested scope has run,
                    // because segment25 sends it from this scope-18 field.
                    if (((@__ssatemp7_18 != null) 
                                && (@__ssatemp7_18.@__SelfFinishMessage_Out_3 != null)))
                    {
                        @__ssatemp7_18.UnrefMessage(@__ssatemp7_18.@__SelfFinishMessage_Out_3);
                        @__ssatemp7_18.@__SelfFinishMessage_Out_3 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[230], __eventData[3], this._stateMgrs[18].TrackDataStream);
                    // Finally runs on scope 19 after the message reference has been dropped and
                    // event 230 has fired.
                    @__ssatemp0_19.Finally();
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 9;
                case 9:
                    // If the scope cannot yet prepare to commit, the method returns 4 with
                    // progress still 9, so the next call retries case 9.
                    if ((@__ssatemp7_18.CleanupAndPrepareToCommit(p) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(p, s, 10) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    break;
                // Progress 10 means preparation succeeded but the commit below has not yet been
                // recorded, so the call falls through to it.
                case 10:
                    break;
                // Progress 11 means the commit step below was already reached. Only the completion
                // and the signal to segment 23 are repeated.
                case 11:
                    p.SegmentDone();
                    this._segments[23].PredecessorDone(this);
                    return ((Microsoft.XLANGs.Core.StopConditions)(64));
                default:
                    return ((Microsoft.XLANGs.Core.StopConditions)(64));
            }
            // Progress 11 is recorded before OnCommit, so a call resumed after a false return here
            // enters case 11 and does not commit twice.
            if ((this.PreProgressInc(p, s, 11) == false))
            {
                return ((Microsoft.XLANGs.Core.StopConditions)(512));
            }
            @__ssatemp7_18.OnCommit();
            p.SegmentDone();
            // Tells segment 23, which stored progress 5 before waiting on scope 18, that this
            // scope's segment is done.
            this._segments[23].PredecessorDone(this);
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }

        /// <summary>
        /// Body of nested scope 19. It prepares the scope for a pending commit, sends the finish
        /// message built by segment24 on ActionDirectBoundOutPort, tracks the send, and commits the
        /// scope. At the end it signals segment 24.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment25(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment p = this._segments[25];
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[19]));
            // The message sent here lives on scope 18, the enclosing scope, while the send itself
            // runs under scope 19.
            SMSAdapter.____scope6_18 @__ssatemp9_18 = ((SMSAdapter.____scope6_18)(this._stateMgrs[18]));
            SMSAdapter.____scope7_19 @__ssatemp1_19 = ((SMSAdapter.____scope7_19)(this._stateMgrs[19]));
            SMSAdapter.__SMSAdapter_root_0 @ROOT = ((SMSAdapter.__SMSAdapter_root_0)(this._stateMgrs[0]));
            switch (p.Progress)
            {
                case 0:
                    s.PrologueCompleted = true;
                    if (this.PostProgressInc(p, s, 1))
                    {
                        goto case 1;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 1:
                    if ((this.PreProgressInc(p, s, 2) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[223], __eventData[6], this._stateMgrs[19].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 2;
                case 2:
                    // Pending-commit preparation has to succeed before the send. On a false return
                    // the method returns 4 with progress 2, so the next call retries this case.
                    if ((@__ssatemp1_19.PrepareToPendingCommit(p) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(p, s, 3) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    goto case 3;
                case 3:
                    if ((this.PreProgressInc(p, s, 4) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // Sends through operation 0 with scope 19 as the context, and the segment is
                    // passed along with activity flag 0x0001.
                    this.ActionDirectBoundOutPort.SendMessage(0, @__ssatemp9_18.@__SelfFinishMessage_Out_3, null, null, @__ssatemp1_19, p, ((Microsoft.XLANGs.Core.ActivityFlags)(0x0001)));
                    // Progress was set to 4 before the send. Worked example: with stopOn = 0x0010
                    // the method returns 16, and the next call resumes at case 4 without sending
                    // again; with stopOn = 0 it goes straight to case 4.
                    if ((((int)(stopOn) & 0x0010) == 0))
                    {
                        goto case 4;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(16));
                case 4:
                    if ((this.PreProgressInc(p, s, 5) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData local_ed_5 = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)(131074)));
                    local_ed_5.Messages.Add(@__ssatemp9_18.@__SelfFinishMessage_Out_3);
                    // The port name is recorded on the tracking data so the send event names
                    // ActionDirectBoundOutPort.
                    local_ed_5.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[224], local_ed_5, this._stateMgrs[19].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 5;
                case 5:
                    // Same retry rule as in segment24: a false return leaves progress at 5 and
                    // returns 4.
                    if ((@__ssatemp1_19.CleanupAndPrepareToCommit(p) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(4));
                    }
                    if ((this.PostProgressInc(p, s, 6) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    break;
                // Progress 6 means prepared but not committed, so control falls through to the
                // commit below.
                case 6:
                    break;
                // Progress 7 means the commit step was already reached, so only completion and the
                // signal are repeated.
                case 7:
                    p.SegmentDone();
                    this._segments[24].PredecessorDone(this);
                    return ((Microsoft.XLANGs.Core.StopConditions)(64));
                default:
                    return ((Microsoft.XLANGs.Core.StopConditions)(64));
            }
            // Recording 7 before OnCommit keeps a resumed call from committing scope 19 twice.
            if ((this.PreProgressInc(p, s, 7) == false))
            {
                return ((Microsoft.XLANGs.Core.StopConditions)(512));
            }
            @__ssatemp1_19.OnCommit();
            p.SegmentDone();
            // Signals segment 24, which stored progress 8 before waiting on scope 19.
            this._segments[24].PredecessorDone(this);
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Catch handler for scope 19 that uses its stored persistence exception. When the inner
        /// exception is exactly PublishMessageException, the exception is cleared and the handler
        /// ends normally. Any other inner type goes to case 6, which throws the stored exception
        /// again.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment26(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment p = this._segments[26];
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[19]));
            SMSAdapter.____scope7_19 @__ssatemp2_19 = ((SMSAdapter.____scope7_19)(this._stateMgrs[19]));
            switch (p.Progress)
            {
                case 0:
                    // Opens handling for context 19, matched by OnEndCatchHandler(19, p) in case 9
                    // on the path that does not throw.
                    base.OnBeginCatchHandler(19);
                    if (this.PostProgressInc(p, s, 1))
                    {
                        goto case 1;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 1:
                    if ((this.PreProgressInc(p, s, 2) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[225], __eventData[21], this._stateMgrs[19].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 2;
                case 2:
                    if ((this.PreProgressInc(p, s, 3) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[226], __eventData[5], this._stateMgrs[19].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    // The check uses exact type equality, not is. A subclass of
                    // PublishMessageException therefore takes the throw path, and a null
                    // InnerException makes GetType throw NullReferenceException.
                    bool local_match_3 = (((System.Exception)(@__ssatemp2_19.__persistenceException_0.InnerException)).GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
                    if ((local_match_3 == true))
                    {
                        if (this.PostProgressInc(p, s, 4))
                        {
                            goto case 4;
                        }
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    if (this.PostProgressInc(p, s, 5))
                    {
                        goto case 5;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                // Case 4 only advances progress to 7 and records no tracking event of its own.
                case 4:
                    if (this.PostProgressInc(p, s, 7))
                    {
                        goto case 7;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 5:
                    if ((this.PreProgressInc(p, s, 6) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[227], __eventData[16], this._stateMgrs[19].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 6;
                case 6:
                    // Progress 6 was recorded before this throw. The exception object stored on
                    // scope 19 propagates out of the handler, and the field is not cleared on this
                    // path.
                    throw @__ssatemp2_19.__persistenceException_0;
                case 7:
                    if ((this.PreProgressInc(p, s, 8) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    // On the handled path the stored exception is cleared before the handler is
                    // closed.
                    if ((@__ssatemp2_19 != null))
                    {
                        @__ssatemp2_19.__persistenceException_0 = null;
                    }
                    this.Tracker.FireEvent(__eventLocations[228], __eventData[7], this._stateMgrs[19].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 8;
                case 8:
                    if ((this.PreProgressInc(p, s, 9) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[229], __eventData[24], this._stateMgrs[19].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 9;
                case 9:
                    // Clears the caught-exception field before handling for context 19 ends and
                    // the segment is marked done.
                    @__ssatemp2_19.__exv__ = null;
                    base.OnEndCatchHandler(19, p);
                    p.SegmentDone();
                    break;
            }
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
        
        /// <summary>
        /// Catch handler for context 4 that uses the rollback exception. If child context 7
        /// succeeded, it first runs that child's compensation and waits for it. It then opens scope
        /// 20, waits for it, and requests termination with the rollback message.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment27(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment p = this._segments[27];
            Microsoft.XLANGs.Core.Context s = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4]));
            SMSAdapter.__TransactAllActionSpecificLogic_7 @__esmartstatemgr1_7 = ((SMSAdapter.__TransactAllActionSpecificLogic_7)(this._stateMgrs[7]));
            SMSAdapter.__TransactForParallelStatement_4 @__esmartstatemgr1_4 = ((SMSAdapter.__TransactForParallelStatement_4)(this._stateMgrs[4]));
            // As in segment23, this may read a stale or empty slot 20 on a first call. Case 9
            // replaces it and stores it back for the call that resumes at case 11.
            SMSAdapter.____scope8_20 @__ssatemp7_20 = ((SMSAdapter.____scope8_20)(this._stateMgrs[20]));
            switch (p.Progress)
            {
                case 0:
                    // Opens handling for context 4. OnEndCatchHandler(4, p) is in case 15, which
                    // case 13 does not reach because it ends the segment itself.
                    base.OnBeginCatchHandler(4);
                    if (this.PostProgressInc(p, s, 1))
                    {
                        goto case 1;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 1:
                    if ((this.PreProgressInc(p, s, 2) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[234], __eventData[21], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 2;
                case 2:
                    if ((this.PreProgressInc(p, s, 3) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[235], __eventData[5], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 3;
                case 3:
                    // Compensation runs only for a child that completed successfully. For example,
                    // if _stateSucceeded[7] is false, progress jumps to 7 and cases 4 to 6 are
                    // skipped.
                    bool local_success_3 = this._stateSucceeded[7];
                    if ((local_success_3 == true))
                    {
                        if (this.PostProgressInc(p, s, 4))
                        {
                            goto case 4;
                        }
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    if (this.PostProgressInc(p, s, 7))
                    {
                        goto case 7;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 4:
                    if ((this.PreProgressInc(p, s, 5) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[236], __eventData[30], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 5;
                case 5:
                    ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[4])).RunChildCompensation(p, 7, false, null);
                    if ((this.PostProgressInc(p, s, 6) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 6:
                    // Case 6 fires its event without a PreProgressInc or debugger check of its
                    // own; progress moves to 7 only after the event.
                    this.Tracker.FireEvent(__eventLocations[237], __eventData[31], this._stateMgrs[4].TrackDataStream);
                    if (this.PostProgressInc(p, s, 7))
                    {
                        goto case 7;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 7:
                    if ((this.PreProgressInc(p, s, 8) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[238], __eventData[7], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 8;
                case 8:
                    if ((this.PreProgressInc(p, s, 9) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[239], __eventData[1], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 9;
                case 9:
                    // Scope 20 is stored in slot 20 before it is started, the same order segment23
                    // uses for scope 18.
                    @__ssatemp7_20 = new SMSAdapter.____scope8_20(this);
                    this._stateMgrs[20] = @__ssatemp7_20;
                    if (this.PostProgressInc(p, s, 10))
                    {
                        goto case 10;
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(512));
                case 10:
                    // Starts scope 20 under context 4 and stores progress 11 before returning 4,
                    // so the next call continues at case 11.
                    @__esmartstatemgr1_4.StartContext(p, @__ssatemp7_20);
                    if ((this.PostProgressInc(p, s, 11) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    return ((Microsoft.XLANGs.Core.StopConditions)(4));
                case 11:
                    if ((this.PreProgressInc(p, s, 12) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[254], __eventData[3], this._stateMgrs[4].TrackDataStream);
                    // Runs the scope's Finally step once scope 20 has ended.
                    @__ssatemp7_20.Finally();
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 12;
                case 12:
                    if ((this.PreProgressInc(p, s, 13) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[255], __eventData[10], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 13;
                case 13:
                    // Termination is requested with the message of the stored rollback exception.
                    // If that field is null, reading Message throws NullReferenceException.
                    this.RequestTerminate(@__esmartstatemgr1_4, ((System.Exception)(@__esmartstatemgr1_4.__eRollbackException_1)).Message);
                    p.SegmentDone();
                    if ((@__esmartstatemgr1_4 != null))
                    {
                        // The rollback exception is cleared only after SegmentDone.
                        @__esmartstatemgr1_4.__eRollbackException_1 = null;
                    }
                    break;
                // Cases 14 and 15 close the catch handler. They run only when Progress already
                // holds 14 or 15 on entry.
                case 14:
                    if ((this.PreProgressInc(p, s, 15) == false))
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(512));
                    }
                    this.Tracker.FireEvent(__eventLocations[256], __eventData[24], this._stateMgrs[4].TrackDataStream);
                    if (base.IsDebugged)
                    {
                        return ((Microsoft.XLANGs.Core.StopConditions)(256));
                    }
                    goto case 15;
                case 15:
                    // Clears the caught-exception field on context 4 before its handler is ended.
                    @__esmartstatemgr1_4.__exv__ = null;
                    base.OnEndCatchHandler(4, p);
                    p.SegmentDone();
                    break;
            }
            // Every case that breaks out of the switch ends here with 64.
            return ((Microsoft.XLANGs.Core.StopConditions)(64));
        }
    }
}
