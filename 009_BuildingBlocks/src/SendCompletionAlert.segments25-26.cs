/*
 * Builds a finish message and sends it on ActionDirectBoundOutPort, then commits the enclosing
 * scope, with segment26 acting as that scope's catch handler. The message is a fixed Hws_Finish
 * document whose ScheduleInstanceID property is copied from the activation message. Both methods
 * resume from the step number stored in their segment's Progress. Each step goes through
 * PreProgressInc or PostProgressInc and returns 512 when that call fails, so a resumed run skips
 * steps already passed. Both segments share the scope object _stateMgrs[18], which is also cast to
 * the Context used for message references, commit and progress.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	#region Orchestration Preamble
	
	internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService 
	{

	#endregion		
		
		//<AClasses>
	#region Auxilliary classes (Statements)
	public Microsoft.XLANGs.Core.StopConditions segment25 (Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		// Progress starts at 0 and only moves forward; each case ends by advancing it and falling
		// into the next case or by returning, so re-entry continues where the last call stopped.
		Microsoft.XLANGs.Core.Segment __segment = _segments[25];
		Microsoft.XLANGs.Core.Context __context = (Microsoft.XLANGs.Core.Context)_stateMgrs[18];
		__TransactForParallelStatement_4 __ts_local = (__TransactForParallelStatement_4) _stateMgrs[4];
		__SendCompletionAlert_1 __root = (__SendCompletionAlert_1) _stateMgrs[1];
		__SendCompletionAlert_root_0 __servicerootref_0 = (__SendCompletionAlert_root_0) _stateMgrs[0];
		____scope11_18 __scope_18 = (____scope11_18) _stateMgrs[18];
		switch (__segment.Progress)
		{
			case (0):
				// The serialization proxy only holds the XmlDocument while the message is built
				// and is cleared once its content is loaded into the message part.
				__scope_18.__finishMessageXml_2 = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
				__context.PrologueCompleted = true;
				if (PostProgressInc (__segment, __context, 1))	goto case 1;
				else return (Microsoft.XLANGs.Core.StopConditions)512;
			case (1):
				__scope_18.__finishMessageXml_2.UnderlyingXmlDocument = new System.Xml.XmlDocument();
				if (PostProgressInc (__segment, __context, 2))	goto case 2;
				else return (Microsoft.XLANGs.Core.StopConditions)512;
			case (2):
				if (!(PreProgressInc (__segment, __context, 3)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				// When a debugger is attached, the method returns 256 after each tracking event;
				// the next call resumes at the following case because Progress was already
				// advanced.
				this.Tracker.FireEvent(__eventLocations[198], __eventData[4], _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (3);
			case (3):
				__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __messageAsDataField_8814 = new __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish("SelfFinishMessage_Out_2", __scope_18);
				// Every run loads the same literal document, so the ActionInstanceID element
				// always holds the text ActionInstanceID_0.
				__scope_18.__finishMessageXml_2.UnderlyingXmlDocument.LoadXml("<HwsMessage xmlns='http://schemas.microsoft.com/Hws/2003/Hws_Finish'> <HwsSection HwsMessageType='Hws_Finish' xmlns=''> <ActionInstanceID>ActionInstanceID_0</ActionInstanceID> </HwsSection> </HwsMessage>");
				__messageAsDataField_8814.part.LoadFrom(__scope_18.__finishMessageXml_2.UnderlyingXmlDocument);
				__scope_18.__finishMessageXml_2 = null;
				// GetPropertyValueThrows is the throwing lookup, so a missing ScheduleInstanceID
				// on the activation message aborts construction here.
				__messageAsDataField_8814.SetPropertyValue(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID), ((System.String)(((System.String) __root.__ActivationMessage.GetPropertyValueThrows(typeof(Microsoft.BizTalk.Hws.HwsPromotedProperties.ScheduleInstanceID))))));
				// The previous message is unreferenced before it is replaced and the new one is
				// referenced, which keeps the context's count at one live reference for this
				// field.
				if(__scope_18.__SelfFinishMessage_Out_2!=null)
				{
				    __context.UnrefMessage(__scope_18.__SelfFinishMessage_Out_2);
				}
				__scope_18.__SelfFinishMessage_Out_2 = __messageAsDataField_8814;
				__context.RefMessage(__scope_18.__SelfFinishMessage_Out_2);
				__scope_18.__SelfFinishMessage_Out_2.ConstructionCompleteEvent();
				if (PostProgressInc (__segment, __context, 4))	goto case 4;
				else return (Microsoft.XLANGs.Core.StopConditions)512;
			case (4):
				if (!(PreProgressInc (__segment, __context, 5)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				Microsoft.XLANGs.RuntimeTypes.EventData __snapEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.SnapCreateOutgoingMessage);
				__snapEventData.Messages.Add(__scope_18.__SelfFinishMessage_Out_2);
				this.Tracker.FireEvent(__eventLocations[199], __snapEventData, _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (5);
			case (5):
				if (!(PreProgressInc (__segment, __context, 6)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				this.Tracker.FireEvent(__eventLocations[200], __eventData[6], _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (6);
			case (6):
				// If the context cannot reach pending commit, the method returns 4 with Progress
				// still at 6, so the next call retries this check.
				if (!(__context.PrepareToPendingCommit (__segment)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)4;
				}
				if (PostProgressInc (__segment, __context, 7))	goto case 7;
				else return (Microsoft.XLANGs.Core.StopConditions)512;
			case (7):
				if (!(PreProgressInc (__segment, __context, 8)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				// After the send, execution stops here with 16 only when the caller's stopOn
				// includes that bit; otherwise it goes straight on to record the send.
				ActionDirectBoundOutPort.SendMessage(0, (Microsoft.XLANGs.BaseTypes.XLANGMessage) __scope_18.__SelfFinishMessage_Out_2, null, null, __context, __segment, (Microsoft.XLANGs.Core.ActivityFlags)1);
				if ((stopOn & (Microsoft.XLANGs.Core.StopConditions)16) == 0) goto case 8;
				else return (Microsoft.XLANGs.Core.StopConditions)16;
			case (8):
				if (!(PreProgressInc (__segment, __context, 9)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				Microsoft.XLANGs.RuntimeTypes.EventData __sendEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Send);
				__sendEventData.Messages.Add(__scope_18.__SelfFinishMessage_Out_2);
				__sendEventData.PortName = "ActionDirectBoundOutPort";
				this.Tracker.FireEvent(__eventLocations[201], __sendEventData, _stateMgrs[18].TrackDataStream );
				// The outgoing message is released only after the send event has been tracked with
				// it, since the event data needs the message instance.
				if(__scope_18!=null && __scope_18.__SelfFinishMessage_Out_2 != null)
				{
				    __context.UnrefMessage(__scope_18.__SelfFinishMessage_Out_2);
				    __scope_18.__SelfFinishMessage_Out_2 = null;
				}
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (9);
			case (9):
				//consolidated atomic commit 
				if (!(__context.CleanupAndPrepareToCommit (__segment)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)4;
				}
				if (!(PostProgressInc (__segment, __context, 10)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				goto case (10);
			case (10):
				if (!(PreProgressInc (__segment, __context, 11)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				// OnCommit runs once, in case 10, and then segment 5 is told this predecessor is
				// finished.
				__context.OnCommit();
				__segment.SegmentDone();
				_segments[5].PredecessorDone(this);
				break;
			// Resuming with Progress already at 11 only repeats the completion signals and does
			// not commit a second time.
			case (11):
				__segment.SegmentDone();
				_segments[5].PredecessorDone(this);
				break;
		}
		return (Microsoft.XLANGs.Core.StopConditions)64;
	}
	#endregion
	
	
	#region Auxilliary classes (CatchBlocks)
	/// <summary>
	/// Catch handler for scope 18: an inner exception whose exact type is PublishMessageException
	/// is swallowed, and any other type causes the stored exception to be rethrown.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment26 (Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment = _segments[26];
		Microsoft.XLANGs.Core.Context __context = (Microsoft.XLANGs.Core.Context)_stateMgrs[18];
		____scope11_18 __scope_18 = (____scope11_18) _stateMgrs[18];
		bool __isPublishFailure;
		switch (__segment.Progress)
		{
			case (0):
				base.OnBeginCatchHandler(18);
				if (PostProgressInc (__segment, __context, 1))	goto case 1;
				else return (Microsoft.XLANGs.Core.StopConditions)512;
			case (1):
				if (!(PreProgressInc (__segment, __context, 2)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				this.Tracker.FireEvent(__eventLocations[202], __eventData[20], _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (2);
			case (2):
				if (!(PreProgressInc (__segment, __context, 3)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				this.Tracker.FireEvent(__eventLocations[203], __eventData[5], _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (3);
			case (3):
				// GetType() compares the exact runtime type, so a subclass of
				// PublishMessageException takes the rethrow path. For example, a
				// PublishMessageException inner exception leads to case 4, then 7, where the
				// stored exception is cleared.
				__isPublishFailure = (__scope_18.__persistenceException_0.InnerException.GetType() == typeof(Microsoft.XLANGs.BaseTypes.PublishMessageException));
				if (!(__isPublishFailure))
				{
					if (PostProgressInc (__segment, __context, 5))	goto case 5;
					else return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				else
				{
					if (PostProgressInc (__segment, __context, 4))	goto case 4;
					else return (Microsoft.XLANGs.Core.StopConditions)512;
				}
			// Case 4 jumps past the rethrow in cases 5 and 6 to the swallow path.
			case (4):
				if (PostProgressInc (__segment, __context, 7))	goto case 7;
				else return (Microsoft.XLANGs.Core.StopConditions)512;
			case (5):
				if (!(PreProgressInc (__segment, __context, 6)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				this.Tracker.FireEvent(__eventLocations[204], __eventData[28], _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (6);
			case (6):
				// Rethrowing leaves the handler before OnEndCatchHandler and SegmentDone, so this
				// segment is not marked finished.
				throw __scope_18.__persistenceException_0;
			case (7):
				if (!(PreProgressInc (__segment, __context, 8)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				// Clearing the stored exception here marks it as handled before the remaining
				// tracking events run.
				__scope_18.__persistenceException_0 = null;
				this.Tracker.FireEvent(__eventLocations[205], __eventData[7], _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (8);
			case (8):
				if (!(PreProgressInc (__segment, __context, 9)))
				{
					return (Microsoft.XLANGs.Core.StopConditions)512;
				}
				this.Tracker.FireEvent(__eventLocations[206], __eventData[21], _stateMgrs[18].TrackDataStream );
				if (base.IsDebugged)
					{
						return (Microsoft.XLANGs.Core.StopConditions)256;
					}
				goto case (9);
			case (9):
				// The handler clears __exv__ before OnEndCatchHandler closes handling for scope 18
				// and the segment is marked done.
				__scope_18.__exv__ = null;
				base.OnEndCatchHandler(18, __segment);
				__segment.SegmentDone();
				break;
		}
		return (Microsoft.XLANGs.Core.StopConditions)64;
	}
	#endregion
		//</AClasses>
		
	#region Service Metadata
	#pragma warning disable 414
	#pragma warning restore 414
	#endregion
	}
}
