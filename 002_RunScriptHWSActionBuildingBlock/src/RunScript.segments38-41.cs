/*
 * Runs the closing steps of a long-running orchestration as resumable step machines. Each segment
 * method switches on its segment's stored Progress and advances it through PreProgressInc or
 * PostProgressInc. It can return Paused, Blocked, InBreakpoint or OutgoingRqst, and the engine
 * later re-enters at the matching case. The catch handler on context 4 compensates scope 7 when
 * that scope had succeeded, then opens scope 27; scope 27 builds an Hws_Finish message and opens
 * scope 28, which sends that message on ActionDirectBoundOutPort. A second handler on scope 28
 * absorbs a PublishMessageException and rethrows anything else, and a finished child scope wakes
 * its starter by calling PredecessorDone on the starter's segment.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.XLANGs;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.XLANGs.Core;
using Microsoft.BizTalk;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.Services.ZeroTouch.BuildingBlocks;
using Microsoft.Services.ZeroTouch.ServiceObjects;
using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;
using Microsoft.Services.ZeroTouch.ZeroTouchActionParameters;
using Microsoft.BizTalk.Hws.TemplateExceptions;



namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
//HWS long running orchestration controller that executes the RunScript ZeroTouch Action.

internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
{
	


// Segment 38
public Microsoft.XLANGs.Core.StopConditions segment38(Microsoft.XLANGs.Core.StopConditions stopOn)
{
	// The stored Progress picks the case to run, so a call that resumes after Paused, Blocked or a
	// breakpoint skips the steps already recorded.
	Microsoft.XLANGs.Core.Segment s = _segments[38];
	// _t is the context that progress is saved against. Here it is context 4, the transaction
	// whose catch handler this segment runs.
	Microsoft.XLANGs.Core.Context _t = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
	#line hidden
	// On re-entry at case 11 or later, this read picks up the scope object that case 9 stored in
	// slot 27.
	____scope18_27 _scopes_s__scope18_27 = (____scope18_27)_stateMgrs[27];
	// This is the same slot-4 object as _t, typed as the transaction so that __exv__ and
	// StartContext can be reached.
	__TransactForParallelStatement_4 _exprTransact = (__TransactForParallelStatement_4)_stateMgrs[4];
	__TransactAllActionSpecificLogic_7 _terminateTransact = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
	switch (s.Progress) {
	  // PostProgressInc saves the next step after the work. When it returns false, the method
	  // returns Paused and resumes at case 1.
	  case 0: OnBeginCatchHandler(4); if (PostProgressInc(s, _t, 1)) goto case 1; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  // PreProgressInc saves the next step before the tracking event. A stop at the breakpoint
	  // check therefore resumes at case 2 without firing the event again.
	  case 1: if (!PreProgressInc(s, _t, 2)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[291], __eventData[24], _stateMgrs[4].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 2;
	  case 2: if (!PreProgressInc(s, _t, 3)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[292], __eventData[5], _stateMgrs[4].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 3;
	  // Compensation runs only when scope 7 succeeded. For example, when _stateSucceeded[7] is
	  // false, progress jumps to 7 and cases 4 to 6 are skipped.
	  case 3: bool p = _stateSucceeded[7];
	  if (!p) { if (PostProgressInc(s, _t, 7)) goto case 7; return Microsoft.XLANGs.Core.StopConditions.Paused; }
	  if (PostProgressInc(s, _t, 4)) goto case 4; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 4: if (!PreProgressInc(s, _t, 5)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[293], __eventData[30], _stateMgrs[4].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 5;
	  // Compensating scope 7 is started with progress already saved as 6, then the method returns
	  // Blocked. When the engine re-enters, case 6 fires the closing event and continues at case
	  // 7.
	  case 5: ((Microsoft.XLANGs.Core.Context)(object)_stateMgrs[4]).RunChildCompensation(s, 7, false, null); if (!PostProgressInc(s, _t, 6)) { return Microsoft.XLANGs.Core.StopConditions.Paused; } return Microsoft.XLANGs.Core.StopConditions.Blocked;
	  case 6: Tracker.FireEvent(__eventLocations[294], __eventData[31], _stateMgrs[4].TrackDataStream); if (PostProgressInc(s, _t, 7)) goto case 7; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 7: if (!PreProgressInc(s, _t, 8)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[295], __eventData[7], _stateMgrs[4].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 8;
	  case 8: if (!PreProgressInc(s, _t, 9)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[296], __eventData[1], _stateMgrs[4].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 9;
	  case 9:
            // A new scope object is made on each pass and stored in slot 27, which is where
            // segments 39, 40 and 41 read it from.
            _scopes_s__scope18_27 = new ____scope18_27(this);
              _stateMgrs[27] = _scopes_s__scope18_27;
        if (PostProgressInc(s, _t, 10)) goto case 10; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  // Scope 27 starts as a child of context 4, with s as the segment waiting on it. Blocked
	  // holds this handler until segment 39 calls PredecessorDone on segment 38, which resumes
	  // here at case 11.
	  case 10: ((Microsoft.XLANGs.Core.Context)_exprTransact).StartContext(s, (Microsoft.XLANGs.Core.Context)_scopes_s__scope18_27);
		if (!PostProgressInc(s, _t, 11)) { return Microsoft.XLANGs.Core.StopConditions.Paused; } return Microsoft.XLANGs.Core.StopConditions.Blocked;
	  case 11: if (!PreProgressInc(s, _t, 12)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		// Finally on scope 27 runs only after its body has completed.
		Tracker.FireEvent(__eventLocations[311], __eventData[3], _stateMgrs[4].TrackDataStream);
		((Microsoft.XLANGs.Core.Context)_scopes_s__scope18_27).Finally();
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 12;
	  case 12: if (!PreProgressInc(s, _t, 13)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[312], __eventData[26], _stateMgrs[4].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 13;
	  // Runs only after the nested scope has finished and been finalized.
	  case 13: ((Microsoft.XLANGs.Core.Context)_exprTransact).ExceptionRaised(); if (PostProgressInc(s, _t, 14)) goto case 14; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 14: if (!PreProgressInc(s, _t, 15)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[313], __eventData[25], _stateMgrs[4].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 15;
	  // The caught exception held in __exv__ is cleared before OnEndCatchHandler(4, s) closes the
	  // handler. SegmentDone then ends the switch, so the method returns Completed.
	  case 15: _exprTransact.__exv__ = null; OnEndCatchHandler(4, s); s.SegmentDone(); break; }
	return Microsoft.XLANGs.Core.StopConditions.Completed;
#line default
}

// Segment 39
public Microsoft.XLANGs.Core.StopConditions segment39(Microsoft.XLANGs.Core.StopConditions stopOn)
{
	Microsoft.XLANGs.Core.Segment s = _segments[39];
	// Progress for this body is saved against scope 27 itself.
	Microsoft.XLANGs.Core.Context _t = (Microsoft.XLANGs.Core.Context)_stateMgrs[27];
	#line hidden
	____scope18_27 _scope = (____scope18_27)_stateMgrs[27];
	__RunScript_1 _C_RunScript_1 = (__RunScript_1)_stateMgrs[1];
	__TransactForParallelStatement_4 _exprTransact_parent = (__TransactForParallelStatement_4)_stateMgrs[4];
	// On re-entry at case 8 or later, this read picks up the scope that case 6 stored in slot 28.
	____scope19_28 _tail_scopes_s__scope19_28 = (____scope19_28)_stateMgrs[28];
	switch (s.Progress) {
	  // The proxy and its XmlDocument are created in separate steps, each saved through
	  // PostProgressInc, so a resumed call does not create them twice.
	  case 0: _scope.__finishMessageXml_4 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
		_t.PrologueCompleted = true; if (PostProgressInc(s, _t, 1)) goto case 1; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 1: _scope.__finishMessageXml_4.UnderlyingXmlDocument = new System.Xml.XmlDocument(); if (PostProgressInc(s, _t, 2)) goto case 2; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 2: if (!PreProgressInc(s, _t, 3)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[299], __eventData[4], _stateMgrs[27].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 3;
	  // The message object is made first. The XML template is then parsed into the proxy's
	  // document and copied into the message part.
	  case 3: __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish _msg_SelfFinishMessage_Out_4 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish(@"SelfFinishMessage_Out_4", _scope);
		// The document is a fixed Hws_Finish template. This method never edits the
		// ActionInstanceID text inside it.
		_scope.__finishMessageXml_4.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
	((Microsoft.XLANGs.BaseTypes.XLANGPart)_msg_SelfFinishMessage_Out_4.part).LoadFrom(_scope.__finishMessageXml_4.UnderlyingXmlDocument);
	// The proxy field is cleared once its document has been loaded into the part.
	if (_scope != null) { _scope.__finishMessageXml_4 = null; }
	 // The ScheduleInstanceID property is copied from the activation message held in context 1, so
	 // the finish message carries the same value.
	 _msg_SelfFinishMessage_Out_4.SetPropertyValue(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (string)_C_RunScript_1.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
	// Any message already in the field is unreferenced before it is replaced. This keeps the
	// reference count on _t balanced if the construction runs again.
	if (_scope.__SelfFinishMessage_Out_4 != null) { _t.UnrefMessage(_scope.__SelfFinishMessage_Out_4); }
            _scope.__SelfFinishMessage_Out_4 = _msg_SelfFinishMessage_Out_4; _t.RefMessage(_scope.__SelfFinishMessage_Out_4);
			// ConstructionCompleteEvent is raised only after the scope holds its reference to the
			// new message.
			_scope.__SelfFinishMessage_Out_4.ConstructionCompleteEvent();
	if (PostProgressInc(s, _t, 4)) goto case 4; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 4: if (!PreProgressInc(s, _t, 5)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		// Tracks the constructed message under End and Construct.
		Microsoft.XLANGs.RuntimeTypes.EventData _d_SelfFinishMessage_Out_4 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
	_d_SelfFinishMessage_Out_4.Messages.Add(_scope.__SelfFinishMessage_Out_4);
	Tracker.FireEvent(__eventLocations[300], _d_SelfFinishMessage_Out_4, _stateMgrs[27].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 5;
	  case 5: if (!PreProgressInc(s, _t, 6)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[301], __eventData[1], _stateMgrs[27].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 6;
	  // The tail scope is created and stored in slot 28, where segments 40 and 41 read it.
	  case 6: _tail_scopes_s__scope19_28 = new ____scope19_28(this);
              _stateMgrs[28] = _tail_scopes_s__scope19_28;
        if (PostProgressInc(s, _t, 7)) goto case 7; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  // Blocked holds this body until segment 40 calls PredecessorDone on segment 39, which
	  // resumes here at case 8.
	  case 7: ((Microsoft.XLANGs.Core.Context)_scope).StartContext(s, (Microsoft.XLANGs.Core.Context)_tail_scopes_s__scope19_28);
		if (!PostProgressInc(s, _t, 8)) { return Microsoft.XLANGs.Core.StopConditions.Paused; } return Microsoft.XLANGs.Core.StopConditions.Blocked;
	  case 8: if (!PreProgressInc(s, _t, 9)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		// The finish message is released only after scope 28 has finished. Segment 40 reads it
		// from this scope both to send it and to track the send.
		if (_scope != null) { if (_scope.__SelfFinishMessage_Out_4 != null) { _t.UnrefMessage(_scope.__SelfFinishMessage_Out_4); _scope.__SelfFinishMessage_Out_4 = null; } }
		Tracker.FireEvent(__eventLocations[310], __eventData[3], _stateMgrs[27].TrackDataStream);
		((Microsoft.XLANGs.Core.Context)_tail_scopes_s__scope19_28).Finally();
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 9;
	  // When CleanupAndPrepareToCommit returns false, the method returns Blocked without saving
	  // progress, so the next call retries case 9.
	  case 9: if (!((Microsoft.XLANGs.Core.Context)_scope).CleanupAndPrepareToCommit(s)) { return Microsoft.XLANGs.Core.StopConditions.Blocked; }
		if (!PostProgressInc(s, _t, 10)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		goto case 10;
		case 10: if (!PreProgressInc(s, _t, 11)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		(_t as Microsoft.XLANGs.Core.Context).OnCommit();
		goto case 11;
		case 11:
		// Marks this segment done and wakes segment 38, which is waiting at case 11.
		s.SegmentDone();		_segments[38].PredecessorDone(this);		break; }
	return Microsoft.XLANGs.Core.StopConditions.Completed;
#line default
}

// Segment 40
public Microsoft.XLANGs.Core.StopConditions segment40(Microsoft.XLANGs.Core.StopConditions stopOn)
{
	Microsoft.XLANGs.Core.Segment s = _segments[40];
	// _t and _scope are the same slot-28 object, the scope this body runs in.
	Microsoft.XLANGs.Core.Context _t = (Microsoft.XLANGs.Core.Context)_stateMgrs[28];
	#line hidden
	____scope18_27 _scope_parent = (____scope18_27)_stateMgrs[27];
	__RunScript_root_0 _C_RunScript_root_0 = (__RunScript_root_0)_stateMgrs[0];
	____scope19_28 _scope = (____scope19_28)_stateMgrs[28];
	switch (s.Progress) {
	  case 0: _t.PrologueCompleted = true; if (PostProgressInc(s, _t, 1)) goto case 1; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 1: if (!PreProgressInc(s, _t, 2)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[303], __eventData[6], _stateMgrs[28].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 2;
	  // PrepareToPendingCommit must succeed before the send. Returning Blocked leaves progress at
	  // 2, so the check repeats on the next call.
	  case 2: if (!((Microsoft.XLANGs.Core.Context)_scope).PrepareToPendingCommit(s)) { return Microsoft.XLANGs.Core.StopConditions.Blocked; }
		if (PostProgressInc(s, _t, 3)) goto case 3; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 3: if (!PreProgressInc(s, _t, 4)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		// Sends the finish message held by parent scope 27 through operation 0 of the port.
		// Progress is already 4, so when stopOn includes OutgoingRqst the method returns early and
		// resumes at the tracking step without sending a second time.
		ActionDirectBoundOutPort.SendMessage(0, _scope_parent.__SelfFinishMessage_Out_4, null, null, _scope, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists); if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0) { return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst; }
		goto case 4;
	  case 4: if (!PreProgressInc(s, _t, 5)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		// Tracks the send under End and SendMessage, recording the message and the port name.
		Microsoft.XLANGs.RuntimeTypes.EventData _d_ActionDirectBoundOutPort = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
	_d_ActionDirectBoundOutPort.Messages.Add(_scope_parent.__SelfFinishMessage_Out_4);
	_d_ActionDirectBoundOutPort.PortName = @"ActionDirectBoundOutPort";
	Tracker.FireEvent(__eventLocations[304], _d_ActionDirectBoundOutPort, _stateMgrs[28].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 5;
	  // The same cleanup-then-commit sequence as segment 39. A false result returns Blocked and
	  // retries case 5.
	  case 5: if (!((Microsoft.XLANGs.Core.Context)_scope).CleanupAndPrepareToCommit(s)) { return Microsoft.XLANGs.Core.StopConditions.Blocked; }
		if (!PostProgressInc(s, _t, 6)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		goto case 6;
		case 6: if (!PreProgressInc(s, _t, 7)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		_scope.OnCommit();
		goto case 7;
		case 7:
		// Wakes segment 39, which is waiting at case 8 to release the message and finalize this
		// scope.
		s.SegmentDone();		_segments[39].PredecessorDone(this);		break; }
	return Microsoft.XLANGs.Core.StopConditions.Completed;
#line default
}

// Segment 41
public Microsoft.XLANGs.Core.StopConditions segment41(Microsoft.XLANGs.Core.StopConditions stopOn)
{
	Microsoft.XLANGs.Core.Segment s = _segments[41];
	Microsoft.XLANGs.Core.Context _t = (Microsoft.XLANGs.Core.Context)_stateMgrs[28];
	#line hidden
	____scope19_28 _scope = (____scope19_28)_stateMgrs[28];
	switch (s.Progress) {
	  // This catch handler belongs to scope 28 itself, so its progress is also saved against slot
	  // 28.
	  case 0: OnBeginCatchHandler(28); if (PostProgressInc(s, _t, 1)) goto case 1; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 1: if (!PreProgressInc(s, _t, 2)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[305], __eventData[24], _stateMgrs[28].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 2;
	  case 2: if (!PreProgressInc(s, _t, 3)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[306], __eventData[5], _stateMgrs[28].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 3;
	  // The comparison is on the exact runtime type. Only an inner exception whose type is
	  // PublishMessageException matches, and a subclass of it does not.
	  case 3: bool p = ((System.Object)((System.Exception)_scope.__persistenceException_0).InnerException).GetType() == (System.Type)typeof(global::Microsoft.XLANGs.BaseTypes.PublishMessageException);
	  // A match goes through case 4 to case 7 and the exception is absorbed. Any other inner
	  // exception goes through cases 5 and 6 and is rethrown.
	  if (!p) { if (PostProgressInc(s, _t, 5)) goto case 5; return Microsoft.XLANGs.Core.StopConditions.Paused; }
	  if (PostProgressInc(s, _t, 4)) goto case 4; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 4: if (PostProgressInc(s, _t, 7)) goto case 7; return Microsoft.XLANGs.Core.StopConditions.Paused;
	  case 5: if (!PreProgressInc(s, _t, 6)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[307], __eventData[26], _stateMgrs[28].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 6;
	  // Rethrows the same stored exception object, with progress already saved as 6.
	  case 6: throw _scope.__persistenceException_0;
	  case 7: if (!PreProgressInc(s, _t, 8)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		// The stored exception is cleared only on the path that absorbs it.
		if (_scope != null) { _scope.__persistenceException_0 = null; }
		Tracker.FireEvent(__eventLocations[308], __eventData[7], _stateMgrs[28].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 8;
	  case 8: if (!PreProgressInc(s, _t, 9)) { return Microsoft.XLANGs.Core.StopConditions.Paused; }
		Tracker.FireEvent(__eventLocations[309], __eventData[25], _stateMgrs[28].TrackDataStream);
	if (IsDebugged) { return Microsoft.XLANGs.Core.StopConditions.InBreakpoint; }
		goto case 9;
	  // Clears __exv__ and closes the handler on scope 28 before the segment ends.
	  case 9: _scope.__exv__ = null; OnEndCatchHandler(28, s); s.SegmentDone(); break; }
	return Microsoft.XLANGs.Core.StopConditions.Completed;
#line default
}

/// <summary>
/// Root service context for RunScript at index 0. Segment 0 is both its initial and its final
/// segment, and -1 means it has no compensation segment. OnError calls Finally and returns false.
/// </summary>
[Serializable]
public class __RunScript_root_0 : Microsoft.XLANGs.Core.ServiceContext
	{
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;

    	/// <summary>
    	/// Passes the service and the name RunScript to the base context.
    	/// </summary>
    	public __RunScript_root_0(Microsoft.XLANGs.Core.Service svc) : base(svc, "RunScript") {
			}
		public override int Index { get { return 0; } }
public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[0]; } }
public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[0]; } }
public override int CompensationSegment { get { return -1; } }
public override bool OnError() { this.Finally(); return false; }
	}

	/// <summary>
	/// Long-running transaction at index 1 that holds the messages, correlations and variables
	/// shared across segments. Segment 1 is both its initial and its final segment, and it has no
	/// compensation segment. CombineParentCommit returns true and OnError calls Finally, as the
	/// root context does.
	/// </summary>
	[Serializable]
	public class __RunScript_1 : Microsoft.XLANGs.Core.LongRunningTransaction
	{
		/// <summary>
		/// These eleven subscription wrappers are numbered 1 to 11 but declared out of numeric
		/// order, so match them by number rather than by position.
		/// </summary>
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper2;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper4;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper6;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper3;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper5;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper7;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper8;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper9;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper11;
		internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper10;
		/// <summary>
		/// Each UserVariable attribute carries the variable name the field stands for. Four
		/// ActivateResponse message fields are numbered 1 to 4.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("ResponseMessage_4")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_4;
		[Microsoft.XLANGs.Core.UserVariable("ResponseMessage_3")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_3;
		/// <summary>
		/// Segment 39 reads the ScheduleInstanceID property from this message when it builds the
		/// finish message.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("ActivationMessage")]
		public __messagetype_RunScriptBB_Hws_Activate __ActivationMessage;
		[Microsoft.XLANGs.Core.UserVariable("ResponseMessage_1")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_1;
		[Microsoft.XLANGs.Core.UserVariable("InterruptMessage")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
		[Microsoft.XLANGs.Core.UserVariable("SyncMessage")]
		public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
		[Microsoft.XLANGs.Core.UserVariable("FinishMessageFromParent")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
		/// <summary>
		/// Two separate fields use the Hws_Finish message type, one named for the parent and one
		/// for self.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("FinishMessageFromSelf")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
		[Microsoft.XLANGs.Core.UserVariable("ResponseMessage_2")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_2;
		[Microsoft.XLANGs.Core.UserVariable("outgoingSyncMessage")]
		public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __outgoingSyncMessage;
		/// <summary>
		/// Six correlation fields follow, each stored under its UserVariable name.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("corSyncCorrelation")]
		internal Microsoft.XLANGs.Core.Correlation __corSyncCorrelation;
		[Microsoft.XLANGs.Core.UserVariable("corActionInstanceInterruptCorrelation")]
		internal Microsoft.XLANGs.Core.Correlation __corActionInstanceInterruptCorrelation;
		[Microsoft.XLANGs.Core.UserVariable("corParentFinishCorrelation")]
		internal Microsoft.XLANGs.Core.Correlation __corParentFinishCorrelation;
		[Microsoft.XLANGs.Core.UserVariable("corSelfFinishCorrelation")]
		internal Microsoft.XLANGs.Core.Correlation __corSelfFinishCorrelation;
		[Microsoft.XLANGs.Core.UserVariable("corActivityFlowInterruptCorrelation")]
		internal Microsoft.XLANGs.Core.Correlation __corActivityFlowInterruptCorrelation;
		[Microsoft.XLANGs.Core.UserVariable("corActivityModelInstanceInterruptCorrelation")]
		internal Microsoft.XLANGs.Core.Correlation __corActivityModelInstanceInterruptCorrelation;
		[Microsoft.XLANGs.Core.UserVariable("stringCmdLine")]
		internal String __stringCmdLine;
		[Microsoft.XLANGs.Core.UserVariable("abortException")]
		internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
		[Microsoft.XLANGs.Core.UserVariable("rollbackException")]
		internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
		[Microsoft.XLANGs.Core.UserVariable("resourceManager")]
		internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
		[Microsoft.XLANGs.Core.UserVariable("BBUtils")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __BBUtils;
		/// <summary>
		/// retVal is an int, while expectedReturnCode below is a String, so comparing them needs a
		/// conversion somewhere.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("retVal")]
		internal int __retVal;
		[Microsoft.XLANGs.Core.UserVariable("stdErr")]
		internal String __stdErr;
		[Microsoft.XLANGs.Core.UserVariable("stdOut")]
		internal String __stdOut;
		[Microsoft.XLANGs.Core.UserVariable("exitTime")]
		internal DateTime __exitTime;
		[Microsoft.XLANGs.Core.UserVariable("expectedReturnCode")]
		internal String __expectedReturnCode;
		[Microsoft.XLANGs.Core.UserVariable("ctx")]
		internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
		[Microsoft.XLANGs.Core.UserVariable("runScriptParameters")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript __runScriptParameters;
		[Microsoft.XLANGs.Core.UserVariable("currentScriptItem")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem __currentScriptItem;
		[Microsoft.XLANGs.Core.UserVariable("namedParameter")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter __namedParameter;
		[Microsoft.XLANGs.Core.UserVariable("orderedParameter")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter __orderedParameter;
		[Microsoft.XLANGs.Core.UserVariable("exceptionRule")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;
		/// <summary>
		/// This field is typed as System.Exception, unlike abortException and rollbackException,
		/// which use the template exception types.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariable("timeoutException")]
		internal System.Exception __timeoutException;
		
    	/// <summary>
    	/// Passes the service and the name RunScript to the long-running transaction base, the same
    	/// name the root context uses.
    	/// </summary>
    	public __RunScript_1(Microsoft.XLANGs.Core.Service svc) : base(svc, "RunScript") {
			}
		public override int Index { get { return 1; } }
public override bool CombineParentCommit { get { return true; } }
public override Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[1]; } }
public override Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[1]; } }
public override int CompensationSegment { get { return -1; } }
public override bool OnError() { this.Finally(); return false; }
	}
}
}
