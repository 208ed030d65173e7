/*
 * Three resumable step methods of the Audit service. segment26 waits for a timer whose length in
 * seconds comes from the "SychronizationWait" app setting, then builds a synchronization message
 * inside transaction scope 18 and sends it on operation 1 of ActionDirectBoundOutPort. segment27
 * runs as the catch handler of scope 18: it logs and fires tracking events between
 * OnBeginCatchHandler and OnEndCatchHandler. segment28 builds a finish message inside scope 19 and
 * sends it on operation 0 of the same port. State is shared through the _stateMgrs array at slots
 * 0, 1, 4, 18 and 19, and through the __timeout0__ field. segment26 and segment28 each end by
 * calling PredecessorDone on segment 5.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    
    
    internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {


        /// <summary>
        /// Timer id returned by PostTimeout in segment26 step 3, then used to look up the timer
        /// subscription in step 4 and delete it in step 5. It is a field rather than a local so
        /// that it survives a return of Paused or Blocked between those steps.
        /// </summary>
        private System.Guid __timeout0__;

        
        /// <summary>
        /// Every case ends by asking PostProgressInc or PreProgressInc to move to the next step
        /// number. A false answer returns Paused, and a later call re-enters the switch at the step
        /// stored in segment.Progress, so each case must be able to run on its own without locals
        /// from earlier cases. Only __timeout0__ and the state-manager objects carry values across
        /// steps.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment26(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[26];
            // Slot 18 serves as both the commit context and the typed scope that holds __doc,
            // __bbUtils and __SyncMessage, so both casts refer to the same object.
            Microsoft.XLANGs.Core.Context _context = (Microsoft.XLANGs.Core.Context)_stateMgrs[18];
            Audit.__Transaction_4_18 __facetTransact18 = ((Audit.__Transaction_4_18)(_stateMgrs[18]));
            Audit.__Audit_root_0 localVariables = ((Audit.__Audit_root_0)(_stateMgrs[0]));
            Audit.__TransactForParallelStatement_4 __scopeForParallel_4 = ((Audit.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Audit.__Audit_1 __scopeForParallel_1 = ((Audit.__Audit_1)(_stateMgrs[1]));
            switch (segment.Progress) {
                case 0:
                    // Prologue of scope 18: it creates the scope's own XML proxy, saves a copy of
                    // the utilities object from scope 1 through SaveObject, and takes over the
                    // current sync message from scope 4.
                    __facetTransact18.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    __facetTransact18.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(__facetTransact18.SaveObject(__scopeForParallel_1.__bbUtils, 0)));
                    __facetTransact18.__SyncMessage = ((__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize)(__scopeForParallel_4.__SyncMessage));
                    // The inherited message is referenced only when scope 4 actually held one.
                    // This keeps the reference count in balance with the UnrefMessage call in step
                    // 8, which is guarded the same way.
                    if ((__facetTransact18.__SyncMessage != default(object))) {
                        __facetTransact18.RefMessage(__facetTransact18.__SyncMessage);
                    }
                    // The prologue is marked complete only after all scope variables are set, so a
                    // resume past step 0 sees them initialised.
                    _context.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, _context, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    // The empty XmlDocument is a placeholder. Step 8 replaces it with the
                    // constructed message body before reading OuterXml.
                    __facetTransact18.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(segment, _context, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    // Tracking steps use PreProgressInc, which names the next step before the
                    // event fires. A debugger stop after the event therefore resumes past it.
                    if (!this.PreProgressInc(segment, _context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[200], __eventData[26], _stateMgrs[18].TrackDataStream);
                    // When the instance runs under a debugger, each tracking point returns
                    // InBreakpoint so the host can stop here. Execution later continues at the
                    // step already recorded.
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The setting is parsed with Convert.ToInt32 and used as the seconds argument
                    // of TimeSpan(days, hours, minutes, seconds, ms). For example, a value of "30"
                    // gives a deadline of UtcNow plus 30 seconds. A non-numeric value throws
                    // FormatException, and a null value converts to 0, which puts the deadline at
                    // the current time.
                    this.__timeout0__ = __facetTransact18.PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan(0, 0, 0, ((int)(System.Convert.ToInt32(__facetTransact18.__bbUtils.GetAppSettingsValue("SychronizationWait")))), 0)));
                    if (this.PostProgressInc(segment, _context, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    // The segment asks whether the timer's subscription has delivered a message.
                    // Until the deadline passes, the call fails and the segment returns Blocked,
                    // so this step acts as a delay of the configured length before the sync
                    // message is built.
                    Microsoft.XLANGs.Core.Subscription lookupSubscription23 = base.LookupSubscription(this.__timeout0__);
                    Microsoft.XLANGs.Core.Segment segment2 = segment;
                    Audit.__Transaction_4_18 context2 = __facetTransact18;
                    Microsoft.XLANGs.Core.Envelope envelope = null;
                    if (!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(lookupSubscription23, segment2, ((Microsoft.XLANGs.Core.Context)(context2)), out envelope, Audit._locations[6])) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, _context, 5)) {
                        goto case 5;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 5:
                    // Once the timer has fired, its subscription is removed by looking it up again
                    // from the stored id, because the subscription local from step 4 does not
                    // survive a re-entry.
                    this.DeleteTimeout(base.LookupSubscription(this.__timeout0__));
                    if (this.PostProgressInc(segment, _context, 6)) {
                        goto case 6;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 6:
                    if (!this.PreProgressInc(segment, _context, 7)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[201], __eventData[27], _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    if (!this.PreProgressInc(segment, _context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[202], __eventData[4], _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 8;
                case 8:
                    // The new message is named "SyncMessage" and bound to scope 18, so its
                    // lifetime is managed by that transaction's reference counting.
                    __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __message16Synchronize = new __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize("SyncMessage", __facetTransact18);
                    __facetTransact18.__bbUtils.LogBuildingBlockDebugEvent("Audit Action Constructing Synchronization Message");
                    // The body comes from the utilities object. It is built from the typed value
                    // of scope 1's activation message plus a serialized form of scope 1's __ctx,
                    // and loaded into the message's single part.
                    __message16Synchronize.part.LoadFrom(__facetTransact18.__bbUtils.GetSyncMsgInstance(__scopeForParallel_1.__ActivationMessage.part.TypedValue, __facetTransact18.__bbUtils.SerializeObject(__scopeForParallel_1.__ctx)));
                    // The part's typed value is placed in the scope's XML proxy only so that its
                    // OuterXml can be written to the debug log on the next line.
                    __facetTransact18.__doc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)(__message16Synchronize.part.TypedValue));
                    __facetTransact18.__bbUtils.LogBuildingBlockDebugEvent(("Audit Action sent outgoing sync message: " + __facetTransact18.__doc.UnderlyingXmlDocument.OuterXml));
                    // The proxy is cleared right after logging so the document is not kept as
                    // scope state through the send and commit.
                    if ((__facetTransact18 != default(object))) {
                        __facetTransact18.__doc = null;
                    }
                    // The old message (possibly the one inherited in step 0) is unreferenced
                    // before the new one replaces it and is referenced. This keeps exactly one
                    // reference held by __SyncMessage.
                    if ((__facetTransact18.__SyncMessage != default(object))) {
                        __facetTransact18.UnrefMessage(__facetTransact18.__SyncMessage);
                    }
                    __facetTransact18.__SyncMessage = __message16Synchronize;
                    __facetTransact18.RefMessage(__facetTransact18.__SyncMessage);
                    // Construction is signalled complete before the message is tracked or sent.
                    // Steps 9 and 12 both rely on a finished message.
                    __facetTransact18.__SyncMessage.ConstructionCompleteEvent();
                    if (this.PostProgressInc(segment, _context, 9)) {
                        goto case 9;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 9:
                    if (!this.PreProgressInc(segment, _context, 10)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // This tracking event records the end of the construct operation and carries
                    // the constructed message.
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventData3 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __eventData3.Messages.Add(__facetTransact18.__SyncMessage);
                    this.Tracker.FireEvent(__eventLocations[203], __eventData3, _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    if (!this.PreProgressInc(segment, _context, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[204], __eventData[6], _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 11;
                case 11:
                    // Before the send, the transaction must reach the pending-commit state. If it
                    // cannot, the segment returns Blocked and retries this step on the next run.
                    if (!_context.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, _context, 12)) {
                        goto case 12;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 12:
                    if (!this.PreProgressInc(segment, _context, 13)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The send uses operation index 1 of ActionDirectBoundOutPort with
                    // NextActivityPersists. The preceding PreProgressInc already named step 13, so
                    // a resume after an early return continues at the tracking step that follows
                    // the send.
                    this.ActionDirectBoundOutPort.SendMessage(1, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__facetTransact18.__SyncMessage)), null, null, __facetTransact18, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    // If the caller asked to stop on outgoing requests, control returns right
                    // after the send with OutgoingRqst instead of running on to the commit.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 13;
                case 13:
                    if (!this.PreProgressInc(segment, _context, 14)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventData5 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __eventData5.Messages.Add(__facetTransact18.__SyncMessage);
                    __eventData5.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[205], __eventData5, _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 14;
                case 14:
                    // After the send is tracked, the scope is cleaned up and readied to commit. A
                    // false result blocks the segment here until it can proceed.
                    if (!_context.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, _context, 15)) {
                        goto case 15;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 15:
                    if (!this.PreProgressInc(segment, _context, 16)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // The commit of scope 18 runs only after step 15 is recorded, so re-entry
                    // after this point goes straight to completion.
                    _context.OnCommit();
                    goto case 16;
                case 16:
                    // Completing this segment notifies segment 5, which waits on its predecessors
                    // before it can run.
                    segment.SegmentDone();
                    this._segments[5].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Catch handler for transaction scope 18. OnBeginCatchHandler and OnEndCatchHandler
        /// bracket a debug log entry and four tracking events. It only records that a failure was
        /// caught; it does not resend or rebuild the sync message, and unlike segment26 it does not
        /// notify segment 5.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment27(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[27];
            Microsoft.XLANGs.Core.Context _context = (Microsoft.XLANGs.Core.Context)_stateMgrs[18];
            Audit.__Transaction_4_18 __facetTransact18 = ((Audit.__Transaction_4_18)(_stateMgrs[18]));
            switch (segment.Progress) {
                case 0:
                    // The handler is opened for scope 18 before any tracking so the events below
                    // are attributed to the catch block.
                    this.OnBeginCatchHandler(18);
                    if (this.PostProgressInc(segment, _context, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    if (!this.PreProgressInc(segment, _context, 2)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[206], __eventData[18], _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!this.PreProgressInc(segment, _context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[207], __eventData[12], _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // The utilities object used here is scope 18's saved copy from segment26 step
                    // 0.
                    __facetTransact18.__bbUtils.LogBuildingBlockDebugEvent("Audit Action caught persistence exception while sending Synchronization message");
                    if (this.PostProgressInc(segment, _context, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    if (!this.PreProgressInc(segment, _context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[208], __eventData[13], _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(segment, _context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[209], __eventData[19], _stateMgrs[18].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // The handler is closed for scope 18 and this segment is marked done in the
                    // same step, so neither can run without the other on re-entry.
                    this.OnEndCatchHandler(18, segment);
                    segment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        /// <summary>
        /// Builds and sends the finish message inside scope 19, following the same resumable step
        /// pattern as segment26. Slot 19 is both the commit context and the typed scope that holds
        /// the XML proxy and the outgoing message.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment28(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment segment = _segments[28];
            Microsoft.XLANGs.Core.Context _context = (Microsoft.XLANGs.Core.Context)_stateMgrs[19];
            Audit.__Audit_root_0 localVariables = ((Audit.__Audit_root_0)(_stateMgrs[0]));
            Audit.__TransactForParallelStatement_4 __scopeForParallel_4 = ((Audit.__TransactForParallelStatement_4)(_stateMgrs[4]));
            Audit.__Audit_1 __scopeForParallel_1 = ((Audit.__Audit_1)(_stateMgrs[1]));
            Audit.____scope10_19 __IfBTScope10_19 = ((Audit.____scope10_19)(_stateMgrs[19]));
            switch (segment.Progress) {
                case 0:
                    // Prologue of scope 19: it creates the XML proxy that step 3 fills before
                    // copying it into the message part.
                    __IfBTScope10_19.__finishMessageXml_2 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    _context.PrologueCompleted = true;
                    if (this.PostProgressInc(segment, _context, 1)) {
                        goto case 1;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 1:
                    __IfBTScope10_19.__finishMessageXml_2.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if (this.PostProgressInc(segment, _context, 2)) {
                        goto case 2;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 2:
                    if (!this.PreProgressInc(segment, _context, 3)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[214], __eventData[4], _stateMgrs[19].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __message18Finish = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_2", __IfBTScope10_19);
                    // The body is a fixed XML template. The ActionInstanceID element keeps the
                    // literal text shown, because nothing in this method writes to it. Only the
                    // promoted property below is taken from the activation message.
                    __IfBTScope10_19.__finishMessageXml_2.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns=\'http://schemas.microsoft.com/Hws/2003/Hws_Finish\'> <HwsSection HwsMessageType=\'Hws_Finish\' xmlns=\'\'> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
                    __message18Finish.part.LoadFrom(__IfBTScope10_19.__finishMessageXml_2.UnderlyingXmlDocument);
                    // The proxy is released once its document has been loaded into the message
                    // part, so the scope keeps no copy of the XML.
                    if ((__IfBTScope10_19 != default(object))) {
                        __IfBTScope10_19.__finishMessageXml_2 = null;
                    }
                    ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__message18Finish)).SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((string)(__scopeForParallel_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)))));
                    // The ScheduleInstanceID property was just copied from scope 1's activation
                    // message onto the new message. Next, any earlier finish message held by the
                    // scope is unreferenced before the new one is stored and referenced, keeping
                    // one reference per stored message.
                    if ((__IfBTScope10_19.__SelfFinishMessage_Out_2 != default(object))) {
                        __IfBTScope10_19.UnrefMessage(__IfBTScope10_19.__SelfFinishMessage_Out_2);
                    }
                    __IfBTScope10_19.__SelfFinishMessage_Out_2 = ((__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish)(__message18Finish));
                    __IfBTScope10_19.RefMessage(__IfBTScope10_19.__SelfFinishMessage_Out_2);
                    __IfBTScope10_19.__SelfFinishMessage_Out_2.ConstructionCompleteEvent();
                    if (this.PostProgressInc(segment, _context, 4)) {
                        goto case 4;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 4:
                    if (!this.PreProgressInc(segment, _context, 5)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventData7 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __eventData7.Messages.Add(__IfBTScope10_19.__SelfFinishMessage_Out_2);
                    this.Tracker.FireEvent(__eventLocations[215], __eventData7, _stateMgrs[19].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    if (!this.PreProgressInc(segment, _context, 6)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[216], __eventData[6], _stateMgrs[19].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 6;
                case 6:
                    // The transaction must reach pending commit before the send. A false result
                    // returns Blocked and this step is retried later.
                    if (!_context.PrepareToPendingCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, _context, 7)) {
                        goto case 7;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 7:
                    if (!this.PreProgressInc(segment, _context, 8)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Unlike segment26, the finish message goes out on operation index 0 of the
                    // same port, also with NextActivityPersists.
                    this.ActionDirectBoundOutPort.SendMessage(0, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)(__IfBTScope10_19.__SelfFinishMessage_Out_2)), null, null, __IfBTScope10_19, segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 8;
                case 8:
                    if (!this.PreProgressInc(segment, _context, 9)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventData9 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
                    __eventData9.Messages.Add(__IfBTScope10_19.__SelfFinishMessage_Out_2);
                    __eventData9.PortName = "ActionDirectBoundOutPort";
                    this.Tracker.FireEvent(__eventLocations[217], __eventData9, _stateMgrs[19].TrackDataStream);
                    // After the send is tracked, the scope drops its reference to the finish
                    // message and clears the field. Later steps and the commit therefore no longer
                    // hold it. The null checks make this a no-op if the message is already gone.
                    if (((__IfBTScope10_19 != default(object)) 
                                && (__IfBTScope10_19.__SelfFinishMessage_Out_2 != default(object)))) {
                        __IfBTScope10_19.UnrefMessage(__IfBTScope10_19.__SelfFinishMessage_Out_2);
                        __IfBTScope10_19.__SelfFinishMessage_Out_2 = null;
                    }
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    // The scope is cleaned up and readied to commit. A false result blocks the
                    // segment here until it can proceed.
                    if (!_context.CleanupAndPrepareToCommit(segment)) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (this.PostProgressInc(segment, _context, 10)) {
                        goto case 10;
                    }
                    else {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                case 10:
                    if (!this.PreProgressInc(segment, _context, 11)) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    _context.OnCommit();
                    goto case 11;
                case 11:
                    segment.SegmentDone();
                    // Like segment26, completion signals segment 5 that this predecessor has
                    // finished.
                    this._segments[5].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
