/*
 * Runs the part of the ValidateAction orchestration that builds a finish message, sends it through
 * ActionDirectBoundOutPort, and handles failures around that send, with each segmentN method
 * written as a resumable step machine. Each method switches on its segment's stored Progress, so a
 * call that returned Paused, Blocked, InBreakpoint or OutgoingRqst continues at that step when it
 * is called again. Scope and transaction contexts are shared through the _stateMgrs array:
 * segment26 creates scope 18 inside transaction context 4, segment27 fills scope 18 with the
 * message and creates scope 19, and segment28 sends that message from scope 19, while segment24
 * does the same kind of send for scope 17. A segment that finishes a scope calls PredecessorDone
 * on the segment that started it. segment25 and segment29 are catch handlers that swallow a
 * failure only when its inner exception is a PublishMessageException.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{ 
  internal sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
  { 
    // Segments
    public Microsoft.XLANGs.Core.StopConditions segment24(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
      // Sends the finish message held by scope 16 from inside scope 17. Scope 17 comes from
      // _stateMgrs[17] and serves both as the current context and as the context the send runs
      // under, while the message itself is read from scope 16's __SelfFinishMessage_Out_5 field.
      Microsoft.XLANGs.Core.Segment __s          = _segments[24];
      Microsoft.XLANGs.Core.Context __currentCtx = (Microsoft.XLANGs.Core.Context)_stateMgrs[17];
      __ValidateAction_root_0 __svcCtx           = (__ValidateAction_root_0)_stateMgrs[0];
      ____scope9_17 __scopeCtx_17                = (____scope9_17)_stateMgrs[17];
      ____scope8_16 __scopeCtx_16                = (____scope8_16)_stateMgrs[16];
      // Progress selects the step at which to resume. Each case passes the next case's number to
      // PreProgressInc before its work or to PostProgressInc after it. A false result returns
      // Paused, so a later call enters the switch again at the stored step.
      switch (__s.Progress)
      {
        case 0: // PROLOGUE
          // The prologue is marked complete before any tracking event, prepare step or send takes
          // place in scope 17.
          __currentCtx.PrologueCompleted = true;
          if (!PostProgressInc(__s, __currentCtx, 1))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 1;
        case 1:
          if (!PreProgressInc(__s, __currentCtx, 2))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[191], __eventData[6], _stateMgrs[17].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 2;
        case 2: // PREPARE PHASE
          // PREPARE phase. If scope 17 cannot yet move to pending commit, the method returns
          // Blocked without advancing Progress, so the next call retries this same case.
          if (!__scopeCtx_17.PrepareToPendingCommit(__s))
          {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          if (!PostProgressInc(__s, __currentCtx, 3))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 3;
        case 3: // SendAction
          if (!PreProgressInc(__s, __currentCtx, 4))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // The send is tied to scope 17 and to this segment, and the message object is read from
          // scope 16.
          ActionDirectBoundOutPort.SendMessage(0, __scopeCtx_16.__SelfFinishMessage_Out_5, null, null, __scopeCtx_17, __s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
          // When the caller asked to stop on outgoing requests, the method returns right after the
          // send. Case 3 has already passed 4 to PreProgressInc, so the next call continues at the
          // Send Event step and does not send the message a second time.
          if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0)
          {
            return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
          }
          goto case 4;
        case 4: // Send Event
          if (!PreProgressInc(__s, __currentCtx, 5))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // Builds a tracking record for the end of the send, listing the sent message and the
          // port name.
          Microsoft.XLANGs.RuntimeTypes.EventData __eventData_4_162 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
          __eventData_4_162.Messages.Add(__scopeCtx_16.__SelfFinishMessage_Out_5);
          __eventData_4_162.PortName = "ActionDirectBoundOutPort";
          Tracker.FireEvent(__eventLocations[192], __eventData_4_162, _stateMgrs[17].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 5;
        case 5: // COMMIT PHASE
          // COMMIT phase. A false result from CleanupAndPrepareToCommit returns Blocked, and the
          // next call retries case 5, so OnCommit in case 6 runs only after this check has passed.
          if (!__scopeCtx_17.CleanupAndPrepareToCommit(__s))
          {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          if (!PostProgressInc(__s, __currentCtx, 6))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 6;
        case 6: // Exit COMMIT PHASE for the scope(s) exiting
          if (!PreProgressInc(__s, __currentCtx, 7))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          __scopeCtx_17.OnCommit();
          goto case 7;
        case 7:
          // The segment marks itself done before it reports to segment 23 that this predecessor
          // has finished.
          __s.SegmentDone();
          _segments[23].PredecessorDone(this);
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    /// <summary>
    /// Catch handler for scope 17's stored __persistenceException_0. After two entry events it
    /// either swallows the exception, when its inner exception is exactly a
    /// PublishMessageException, or fires one more event and rethrows the stored exception object.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment25(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
      Microsoft.XLANGs.Core.Segment __s          = _segments[25];
      Microsoft.XLANGs.Core.Context __currentCtx = (Microsoft.XLANGs.Core.Context)_stateMgrs[17];
      ____scope9_17 __scopeCtx_17                = (____scope9_17)_stateMgrs[17];
      switch (__s.Progress)
      {
        case 0: // OnBeginCatchHandler
          // Opens the handler for context index 17. This call runs only on the first entry,
          // because PostProgressInc then moves Progress past case 0.
          OnBeginCatchHandler(17);
          if (!PostProgressInc(__s, __currentCtx, 1))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 1;
        case 1:
          if (!PreProgressInc(__s, __currentCtx, 2))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[193], __eventData[18], _stateMgrs[17].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 2;
        case 2:
          if (!PreProgressInc(__s, __currentCtx, 3))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[194], __eventData[5], _stateMgrs[17].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 3;
        case 3:
          // The check compares exact runtime types with ==, so a subclass of
          // PublishMessageException takes the rethrow path. For example, an inner
          // PublishMessageException goes 3 to 4 to 7, while an inner TimeoutException goes 3 to 5
          // to 6 and is thrown.
          bool __exType_17_21q = ((System.Exception)(__scopeCtx_17.__persistenceException_0)).InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);
          if (__exType_17_21q)
          {
            if (!PostProgressInc(__s, __currentCtx, 4))
            {
              return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            goto case 4;
          }
          // Any other inner exception type continues to case 5, which fires one event before the
          // rethrow in case 6.
          if (!PostProgressInc(__s, __currentCtx, 5))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 5;
        case 4:
          // Case 4 only hops to case 7, so the swallow path skips both the event in case 5 and the
          // throw in case 6.
          if (!PostProgressInc(__s, __currentCtx, 7))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 7;
        case 5:
          if (!PreProgressInc(__s, __currentCtx, 6))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[195], __eventData[22], _stateMgrs[17].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 6;
        case 6:
          // The same stored exception object is rethrown. Cases 7 to 9 are reached only through
          // the swallow path.
          throw __scopeCtx_17.__persistenceException_0;
        case 7:
          if (!PreProgressInc(__s, __currentCtx, 8))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // Clearing the stored exception after swallowing it leaves scope 17 with no pending
          // persistence exception.
          if (__scopeCtx_17 != null)
          {
            __scopeCtx_17.__persistenceException_0 = null;
          }
          Tracker.FireEvent(__eventLocations[196], __eventData[7], _stateMgrs[17].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 8;
        case 8:
          if (!PreProgressInc(__s, __currentCtx, 9))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[197], __eventData[19], _stateMgrs[17].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 9;
        case 9:
          // __exv__ is cleared before OnEndCatchHandler(17, __s) closes the handler. Unlike
          // segments 24, 27 and 28, this segment does not call PredecessorDone on another segment.
          __scopeCtx_17.__exv__ = null;
          OnEndCatchHandler(17, __s);
          __s.SegmentDone();
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    /// <summary>
    /// Catch handler for transaction context 4. It first compensates child 7 if _stateSucceeded[7]
    /// is set, then runs a new scope 18 inside context 4, then calls Finally on that scope and
    /// ExceptionRaised on context 4, and finally closes the handler.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment26(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
      Microsoft.XLANGs.Core.Segment __s          = _segments[26];
      Microsoft.XLANGs.Core.Context __currentCtx = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
      ____scope10_18 __scopeCtx_18               = (____scope10_18)_stateMgrs[18];
      #pragma warning disable 0219
      __TransactAllActionSpecificLogic_7 __transactCtx_7 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
      #pragma warning restore 0219
      __TransactForParallelStatement_4 __txnCtx_4  = (__TransactForParallelStatement_4)_stateMgrs[4];
      switch (__s.Progress)
      {
        case 0: // OnBeginCatchHandler
          // Opens the handler for context index 4. Unlike segments 25 and 29, all tracking events
          // here go to context 4's stream.
          OnBeginCatchHandler(4);
          if (!PostProgressInc(__s, __currentCtx, 1))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 1;
        case 1:
          if (!PreProgressInc(__s, __currentCtx, 2))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[202], __eventData[18], _stateMgrs[4].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 2;
        case 2:
          if (!PreProgressInc(__s, __currentCtx, 3))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[203], __eventData[5], _stateMgrs[4].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 3;
        case 3:
          // Compensation runs only when _stateSucceeded[7] is true. For example, a false value
          // moves Progress from 3 straight to 7, skipping the compensation events and the call in
          // cases 4 to 6.
          bool __trasactionsRun = _stateSucceeded[7];
          if (!__trasactionsRun)
          {
            if (!PostProgressInc(__s, __currentCtx, 7))
            {
              return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            goto case 7;
          }
          if (!PostProgressInc(__s, __currentCtx, 4))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 4;
        case 4: // Compensate
          if (!PreProgressInc(__s, __currentCtx, 5))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[204], __eventData[24], _stateMgrs[4].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 5;
        case 5:
          // Starts compensation of child 7 under context 4, stores Progress 6, and returns
          // Blocked. The next call enters case 6, which fires the end-of-compensation event.
          _stateMgrs[4].RunChildCompensation(__s, 7, false, null);
          if (!PostProgressInc(__s, __currentCtx, 6))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          return Microsoft.XLANGs.Core.StopConditions.Blocked;
        case 6:
          Tracker.FireEvent(__eventLocations[205], __eventData[25], _stateMgrs[4].TrackDataStream);
          if (!PostProgressInc(__s, __currentCtx, 7))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 7;
        case 7:
          if (!PreProgressInc(__s, __currentCtx, 8))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[206], __eventData[7], _stateMgrs[4].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 8;
        case 8:
          if (!PreProgressInc(__s, __currentCtx, 9))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[207], __eventData[1], _stateMgrs[4].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 9;
        case 9:
          // A fresh scope 18 is stored in _stateMgrs[18]. The method reloads its locals from that
          // array on every call, so case 11 on a later call can reach the same object, and
          // segments 27 and 28 also read it from there.
          __scopeCtx_18 = new ____scope10_18(this);
          _stateMgrs[18] = __scopeCtx_18;
          if (!PostProgressInc(__s, __currentCtx, 10))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 10;
        case 10:
          // Starts scope 18 under context 4 and returns Blocked with Progress 11. When segment27
          // finishes scope 18 it calls PredecessorDone on segment 26, and the next call here
          // continues at Finally.
          __txnCtx_4.StartContext(__s, __scopeCtx_18);
          if (!PostProgressInc(__s, __currentCtx, 11))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          return Microsoft.XLANGs.Core.StopConditions.Blocked;
        case 11: // Finally
          if (!PreProgressInc(__s, __currentCtx, 12))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[222], __eventData[3], _stateMgrs[4].TrackDataStream);
          // Finally runs on scope 18 after scope 18's body has ended, and the tracking event fires
          // before it.
          __scopeCtx_18.Finally();
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 12;
        case 12:
          if (!PreProgressInc(__s, __currentCtx, 13))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[223], __eventData[22], _stateMgrs[4].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 13;
        case 13:
          // ExceptionRaised on context 4 comes after the finish message's scope has completed. The
          // handler therefore sends its message before context 4 is told about the failure.
          __txnCtx_4.ExceptionRaised();
          if (!PostProgressInc(__s, __currentCtx, 14))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 14;
        case 14:
          if (!PreProgressInc(__s, __currentCtx, 15))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[224], __eventData[19], _stateMgrs[4].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 15;
        case 15:
          // Clears context 4's __exv__ before OnEndCatchHandler(4, __s) closes the handler, which
          // mirrors the order used in segments 25 and 29.
          __txnCtx_4.__exv__ = null;
          OnEndCatchHandler(4, __s);
          __s.SegmentDone();
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    /// <summary>
    /// Body of scope 18. It builds the finish message and runs scope 19 to send it. Once scope 19
    /// is done it releases the message, commits scope 18, and reports back to segment 26.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment27(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
      Microsoft.XLANGs.Core.Segment __s                = _segments[27];
      Microsoft.XLANGs.Core.Context __currentCtx       = (Microsoft.XLANGs.Core.Context)_stateMgrs[18];
      #pragma warning disable 0219
      ____scope11_19 __scopeCtx_19 = (____scope11_19)_stateMgrs[19];
      #pragma warning restore 0219
      ____scope10_18 __scopeCtx_18                     = (____scope10_18)_stateMgrs[18];
      #pragma warning disable 0219
      __TransactForParallelStatement_4 __parallelCtx_4 = (__TransactForParallelStatement_4)_stateMgrs[4];
      #pragma warning restore 0219
      __ValidateAction_1 __svcCtx_1                    = (__ValidateAction_1)_stateMgrs[1];
      switch (__s.Progress)
      {
        case 0: // VAR-INIT
          // VAR-INIT creates the serialization proxy in case 0 and gives it an XmlDocument in case
          // 1, as two separately recorded steps.
          __scopeCtx_18.__finishMessageXml_4 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
          __currentCtx.PrologueCompleted = true;
          if (!PostProgressInc(__s, __currentCtx, 1))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 1;
        case 1:
          __scopeCtx_18.__finishMessageXml_4.UnderlyingXmlDocument = new System.Xml.XmlDocument();
          if (!PostProgressInc(__s, __currentCtx, 2))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 2;
        case 2: // Construct
          if (!PreProgressInc(__s, __currentCtx, 3))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[210], __eventData[4], _stateMgrs[18].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 3;
        case 3:
          // Creates the message named SelfFinishMessage_Out_4, owned by scope 18.
          __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __InitMsgVar0_4_209 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_4", __scopeCtx_18);
          // Loads a fixed XML template into the proxy's document and copies it into the message
          // part. The proxy field is nulled right afterwards, so the document is not kept once the
          // part has been loaded.
          __scopeCtx_18.__finishMessageXml_4.UnderlyingXmlDocument.LoadXml(
                @"<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>"
          );
          __InitMsgVar0_4_209.part.LoadFrom(__scopeCtx_18.__finishMessageXml_4.UnderlyingXmlDocument);
          if (__scopeCtx_18 != null)
          {
            __scopeCtx_18.__finishMessageXml_4 = null;
          }
          // Copies ScheduleInstanceID from the activation message held by context 1 onto the new
          // message as a string property.
          __InitMsgVar0_4_209.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), (string)__svcCtx_1.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID)));
          // Any message already in the field is unreferenced before the new one is stored and
          // referenced, so the field holds one counted reference even if this case runs again.
          if (__scopeCtx_18.__SelfFinishMessage_Out_4 != null)
          {
            __scopeCtx_18.UnrefMessage(__scopeCtx_18.__SelfFinishMessage_Out_4);
          }
          __scopeCtx_18.__SelfFinishMessage_Out_4 = __InitMsgVar0_4_209;
          __scopeCtx_18.RefMessage(__scopeCtx_18.__SelfFinishMessage_Out_4);
          // The construction-complete event fires only after the message is stored in scope 18 and
          // referenced there.
          __scopeCtx_18.__SelfFinishMessage_Out_4.ConstructionCompleteEvent();
          if (!PostProgressInc(__s, __currentCtx, 4))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 4;
        case 4: // New Message Event
          if (!PreProgressInc(__s, __currentCtx, 5))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Microsoft.XLANGs.RuntimeTypes.EventData __eventData_4_211 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
          __eventData_4_211.Messages.Add(__scopeCtx_18.__SelfFinishMessage_Out_4);
          Tracker.FireEvent(__eventLocations[211], __eventData_4_211, _stateMgrs[18].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 5;
        case 5:
          if (!PreProgressInc(__s, __currentCtx, 6))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[212], __eventData[1], _stateMgrs[18].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 6;
        case 6:
          // Scope 19 is stored in _stateMgrs[19], where segments 28 and 29 read it, before
          // StartContext runs in case 7.
          __scopeCtx_19 = new ____scope11_19(this);
          _stateMgrs[19] = __scopeCtx_19;
          if (!PostProgressInc(__s, __currentCtx, 7))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 7;
        case 7:
          // Returns Blocked with Progress 8 while scope 19 runs. Segment28 then calls
          // PredecessorDone on segment 27, and the next call here resumes at Finally.
          __scopeCtx_18.StartContext(__s, __scopeCtx_19);
          if (!PostProgressInc(__s, __currentCtx, 8))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          return Microsoft.XLANGs.Core.StopConditions.Blocked;
        case 8: // Finally
          if (!PreProgressInc(__s, __currentCtx, 9))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // The message is released only here, after scope 19 has finished, because segment28
          // reads it from scope 18 to send it. Releasing it earlier would leave that send with no
          // message.
          if (__scopeCtx_18 != null && __scopeCtx_18.__SelfFinishMessage_Out_4 != null)
          {
            __scopeCtx_18.UnrefMessage(__scopeCtx_18.__SelfFinishMessage_Out_4);
            __scopeCtx_18.__SelfFinishMessage_Out_4 = null;
          }
          Tracker.FireEvent(__eventLocations[221], __eventData[3], _stateMgrs[18].TrackDataStream);
          // Finally on scope 19 runs after the message has been released and the tracking event
          // has fired.
          __scopeCtx_19.Finally();
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 9;
        case 9: // COMMIT PHASE
          // COMMIT phase for scope 18. A false result returns Blocked and the next call retries,
          // so OnCommit in case 10 runs only after this check has passed.
          if (!__scopeCtx_18.CleanupAndPrepareToCommit(__s))
          {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          if (!PostProgressInc(__s, __currentCtx, 10))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 10;
        case 10: // Exit COMMIT PHASE for the scope(s) exiting
          if (!PreProgressInc(__s, __currentCtx, 11))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          __scopeCtx_18.OnCommit();
          goto case 11;
        case 11:
          __s.SegmentDone();
          // Reports to segment 26, which then continues at its Finally step for scope 18.
          _segments[26].PredecessorDone(this);
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    /// <summary>
    /// Body of scope 19. It follows the same prepare, send, track and commit steps as segment24,
    /// but it sends scope 18's __SelfFinishMessage_Out_4, which segment27 keeps referenced until
    /// this segment reports back.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment28(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
      Microsoft.XLANGs.Core.Segment __s          = _segments[28];
      Microsoft.XLANGs.Core.Context __currentCtx = (Microsoft.XLANGs.Core.Context)_stateMgrs[19];
      ____scope11_19 __scopeCtx_19               = (____scope11_19)_stateMgrs[19];
      #pragma warning disable 0219
      ____scope10_18 __scopeCtx_18 = (____scope10_18)_stateMgrs[18];
      #pragma warning restore 0219
      __ValidateAction_root_0 __svcCtx           = (__ValidateAction_root_0)_stateMgrs[0];
      switch (__s.Progress)
      {
        case 0: // PROLOGUE
          __currentCtx.PrologueCompleted = true;
          if (!PostProgressInc(__s, __currentCtx, 1))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 1;
        case 1:
          if (!PreProgressInc(__s, __currentCtx, 2))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[214], __eventData[6], _stateMgrs[19].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 2;
        case 2: // PREPARE PHASE
          // If scope 19 cannot yet move to pending commit, the method returns Blocked with
          // Progress unchanged, and case 2 is retried on the next call.
          if (!__scopeCtx_19.PrepareToPendingCommit(__s))
          {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          if (!PostProgressInc(__s, __currentCtx, 3))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 3;
        case 3: // SendAction
          if (!PreProgressInc(__s, __currentCtx, 4))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // Sends the message owned by scope 18 under scope 19 and this segment, on operation 0 of
          // the port.
          ActionDirectBoundOutPort.SendMessage(0, __scopeCtx_18.__SelfFinishMessage_Out_4, null, null, __scopeCtx_19, __s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
          // Because Progress was already moved to 4 before the send, a return here on OutgoingRqst
          // resumes at the Send Event step and does not repeat the send.
          if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0)
          {
            return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
          }
          goto case 4;
        case 4: // Send Event
          if (!PreProgressInc(__s, __currentCtx, 5))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // Tracks the end of the send, listing the sent message and the port name, on scope 19's
          // stream.
          Microsoft.XLANGs.RuntimeTypes.EventData __eventData_4_232 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.SendMessage);
          __eventData_4_232.Messages.Add(__scopeCtx_18.__SelfFinishMessage_Out_4);
          __eventData_4_232.PortName = "ActionDirectBoundOutPort";
          Tracker.FireEvent(__eventLocations[215], __eventData_4_232, _stateMgrs[19].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 5;
        case 5: // COMMIT PHASE
          if (!__scopeCtx_19.CleanupAndPrepareToCommit(__s))
          {
            return Microsoft.XLANGs.Core.StopConditions.Blocked;
          }
          if (!PostProgressInc(__s, __currentCtx, 6))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 6;
        case 6: // Exit COMMIT PHASE for the scope(s) exiting
          if (!PreProgressInc(__s, __currentCtx, 7))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // OnCommit for scope 19 is reached only after CleanupAndPrepareToCommit has succeeded in
          // case 5.
          __scopeCtx_19.OnCommit();
          goto case 7;
        case 7:
          __s.SegmentDone();
          // Reports to segment 27, which is blocked after starting scope 19 and then continues at
          // its Finally step.
          _segments[27].PredecessorDone(this);
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    /// <summary>
    /// Catch handler for scope 19, with the same steps as segment25. It swallows the failure when
    /// the inner exception's type is exactly PublishMessageException and otherwise fires an event
    /// and rethrows.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment29(Microsoft.XLANGs.Core.StopConditions stopOn)
    {
      Microsoft.XLANGs.Core.Segment __s          = _segments[29];
      Microsoft.XLANGs.Core.Context __currentCtx = (Microsoft.XLANGs.Core.Context)_stateMgrs[19];
      ____scope11_19 __scopeCtx_19               = (____scope11_19)_stateMgrs[19];
      switch (__s.Progress)
      {
        case 0: // OnBeginCatchHandler
          // Opens the handler for context index 19. This call runs only on the first entry,
          // because Progress then moves past case 0.
          OnBeginCatchHandler(19);
          if (!PostProgressInc(__s, __currentCtx, 1))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 1;
        case 1:
          if (!PreProgressInc(__s, __currentCtx, 2))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[216], __eventData[18], _stateMgrs[19].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 2;
        case 2:
          if (!PreProgressInc(__s, __currentCtx, 3))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[217], __eventData[5], _stateMgrs[19].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 3;
        case 3:
          // This is an exact type match. For example, an inner PublishMessageException goes 3 to 4
          // to 7 and is cleared, while an inner InvalidOperationException goes 3 to 5 to 6 and is
          // thrown.
          bool __exType_19_22q = ((System.Exception)(__scopeCtx_19.__persistenceException_0)).InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException);
          if (__exType_19_22q)
          {
            if (!PostProgressInc(__s, __currentCtx, 4))
            {
              return Microsoft.XLANGs.Core.StopConditions.Paused;
            }
            goto case 4;
          }
          if (!PostProgressInc(__s, __currentCtx, 5))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 5;
        case 4:
          if (!PostProgressInc(__s, __currentCtx, 7))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          goto case 7;
        case 5:
          if (!PreProgressInc(__s, __currentCtx, 6))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[218], __eventData[22], _stateMgrs[19].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 6;
        case 6:
          // Rethrows the stored exception object. Cases 7 to 9 are reached only through the
          // swallow path.
          throw __scopeCtx_19.__persistenceException_0;
        case 7:
          if (!PreProgressInc(__s, __currentCtx, 8))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          // The stored exception is cleared only on the swallow path, after the type check has
          // selected it.
          if (__scopeCtx_19 != null)
          {
            __scopeCtx_19.__persistenceException_0 = null;
          }
          Tracker.FireEvent(__eventLocations[219], __eventData[7], _stateMgrs[19].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 8;
        case 8:
          if (!PreProgressInc(__s, __currentCtx, 9))
          {
            return Microsoft.XLANGs.Core.StopConditions.Paused;
          }
          Tracker.FireEvent(__eventLocations[220], __eventData[19], _stateMgrs[19].TrackDataStream);
          if (IsDebugged) return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
          goto case 9;
        case 9:
          // Clears scope 19's __exv__ before OnEndCatchHandler(19, __s) closes the handler. No
          // PredecessorDone call follows.
          __scopeCtx_19.__exv__ = null;
          OnEndCatchHandler(19, __s);
          __s.SegmentDone();
          break;
      }
      return Microsoft.XLANGs.Core.StopConditions.Completed;
    }
    
    // Service Body
    [System.Serializable]
    public class __ValidateAction_root_0 : Microsoft.XLANGs.Core.ServiceContext
    {
      internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;      
      /// <summary>
      /// Root context of the service. Its constructor passes the name ValidateAction to the base
      /// ServiceContext.
      /// </summary>
      public __ValidateAction_root_0(Microsoft.XLANGs.Core.Service svc) : 
            base(svc, "ValidateAction")
      {
      }
      
      /// <summary>
      /// Index 0 matches the slot _stateMgrs[0], from which segments 24 and 28 cast this type.
      /// </summary>
      public override int Index
      { get { return 0; } }
      
      /// <summary>
      /// Both InitialSegment and FinalSegment return segment 0 of the owning service.
      /// </summary>
      public override Microsoft.XLANGs.Core.Segment InitialSegment
      { get { return _service._segments[0]; }}
      
      public override Microsoft.XLANGs.Core.Segment FinalSegment
      { get { return _service._segments[0]; }}
      
      /// <summary>
      /// Returns -1 rather than an index into the segments.
      /// </summary>
      public override int CompensationSegment
      { get { return -1; }}

      /// <summary>
      /// On error, the root context runs its Finally and then reports false to the caller.
      /// </summary>
      public override bool OnError()
      {
        Finally();
        return false;
      }
      
    }

  }

}
