/*
 * Carries one building block through its audit logging and its exception handling as resumable
 * step methods that share state through the _stateMgrs slots. segment16 runs in the scope held in
 * slot 14. It fills the audit fields and reads AuditMsg from the activation message, then passes
 * them to LogAuditMessage, commits the scope and notifies segment 8. segment17 handles exceptions
 * caught in context 14 by writing them to the debug log. segment18 handles exceptions in context
 * 7: it logs an error and starts the scopes in slots 15 and 16 one after the other, then calls
 * StandardExceptionHandling. segment19 runs inside slot 15 and picks the __exceptionRule and
 * __exceptionObject that segment18 later passes on, so it must finish before segment18 reaches
 * that call.
 */
using System;
using System.Xml;
using Microsoft.Services.ZeroTouch.BuildingBlocks;
using Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;
using Microsoft.XLANGs.Core;
using Microsoft.Services.ZeroTouch.ZeroTouchActionParameters;
using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
{
	/// <summary>
	/// Each case is one step, and __segment.Progress selects the step to resume at. The number
	/// given to PostProgressInc or PreProgressInc is always the next case, so a call that returns
	/// early continues from that case on the next invocation.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment16(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment = _segments[16];
		// scope and ____scope8 are the same object from slot 14. It is cast once as a Context for
		// the progress and tracking calls, and once as its own type so its fields can be reached.
		Microsoft.XLANGs.Core.Context scope = (Microsoft.XLANGs.Core.Context)_stateMgrs[14];
		____scope8_14 ____scope8 = (____scope8_14)_stateMgrs[14];
		__TransactAllActionSpecificLogic_7 ____TransactAllActionSpecificLogic_7 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
		__TransactForParallelStatement_4 ____TransactForParallelStatement_4 = (__TransactForParallelStatement_4)_stateMgrs[4];
		__SendCompletionAlert_1 ____SendCompletionAlert_1 = (__SendCompletionAlert_1)_stateMgrs[1];
		Microsoft.XLANGs.RuntimeTypes.EventData ev;
		switch (__segment.Progress)
		{
			// All seven audit fields start as null before PrologueCompleted is set. Cases 1 to 7
			// then give each one an empty string, one field per step.
			case 0:
				____scope8.__auditMsg = null;
				____scope8.__user = null;
				____scope8.__state = null;
				____scope8.__machine = null;
				____scope8.__AuditMessageText = null;
				____scope8.__AuditMessageSource = null;
				____scope8.__AuditMessageDetail = null;
				scope.PrologueCompleted = true;
				// If PostProgressInc fails, the method returns without running the next case, so
				// no step runs twice or gets skipped.
				if (!PostProgressInc(__segment, scope, 1))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 1;
			case 1:
				____scope8.__auditMsg = ("");
				if (!PostProgressInc(__segment, scope, 2))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 2;
			case 2:
				____scope8.__user = ("");
				if (____scope8 != null)
				{
					____scope8.__user = null;
				}
				if (!PostProgressInc(__segment, scope, 3))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 3;
			case 3:
				____scope8.__state = ("");
				if (!PostProgressInc(__segment, scope, 4))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 4;
			case 4:
				____scope8.__machine = ("");
				if (____scope8 != null)
				{
					____scope8.__machine = null;
				}
				if (!PostProgressInc(__segment, scope, 5))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 5;
			case 5:
				____scope8.__AuditMessageText = ("");
				if (!PostProgressInc(__segment, scope, 6))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 6;
			case 6:
				____scope8.__AuditMessageSource = ("");
				if (!PostProgressInc(__segment, scope, 7))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 7;
			case 7:
				____scope8.__AuditMessageDetail = ("");
				if (!PostProgressInc(__segment, scope, 8))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 8;
			case 8:
				// PreProgressInc moves progress to case 9 before the tracking event fires. When
				// IsDebugged then causes a return, the next call starts at the logging step
				// instead of firing the event again.
				if (!PreProgressInc(__segment, scope, 9))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[142], __eventData[12], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 9;
			case 9:
				// The debug log line goes through __bbUtils held on the context in slot 7, not on
				// this scope.
				____TransactAllActionSpecificLogic_7.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Building Block Logging completion to auditlog");
				if (!PostProgressInc(__segment, scope, 10))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 10;
			case 10:
				if (!PreProgressInc(__segment, scope, 11))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[143], __eventData[13], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 11;
			case 11:
				// These fixed source, text and state values replace the empty strings set in cases
				// 5 to 7, and they are what LogAuditMessage receives below.
				____scope8.__AuditMessageSource = ("SENDCOMPLETIONALERT ACTION");
				if (!PostProgressInc(__segment, scope, 12))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 12;
			case 12:
				____scope8.__AuditMessageText = ("SENDCOMPLETIONALERT ACTION PROCESSING COMPLETE");
				if (!PostProgressInc(__segment, scope, 13))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 13;
			case 13:
				// The detail is set to string.Empty here, so LogAuditMessage gets an empty detail,
				// not null.
				____scope8.__AuditMessageDetail = string.Empty;
				if (!PostProgressInc(__segment, scope, 14))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 14;
			case 14:
				____scope8.__state = ("COMPLETE");
				if (!PostProgressInc(__segment, scope, 15))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 15;
			case 15:
				// Matching by local-name() and namespace-uri() finds HwsMessage only in the
				// SendCompletionAlert namespace and the child elements only with no namespace.
				// Because of the XPath string() wrapper, a missing AuditMsg element gives "" and
				// not null.
				____scope8.__auditMsg = (string)Microsoft.XLANGs.Core.Part.XPathLoad((Microsoft.XLANGs.Core.Part)____SendCompletionAlert_1.__ActivationMessage.part, "string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/SendCompletionAlert']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='CompletionAlert' and namespace-uri()='']/*[local-name()='Alert' and namespace-uri()='']/*[local-name()='AuditMsg' and namespace-uri()=''])", typeof(string));
				if (!PostProgressInc(__segment, scope, 16))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 16;
			case 16:
				if (!PreProgressInc(__segment, scope, 17))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[144], __eventData[14], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 17;
			case 17:
				// If PrepareToPendingCommit fails, the method returns before progress moves, so
				// the next call tries case 17 again.
				if (!((Microsoft.XLANGs.Core.Context)____scope8).PrepareToPendingCommit(__segment))
					return (Microsoft.XLANGs.Core.StopConditions)4;
				if (!PostProgressInc(__segment, scope, 18))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 18;
			case 18:
				if (!PreProgressInc(__segment, scope, 19))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				// The argument array is positional, with source, text, __SyncMessage, detail,
				// state, auditMsg and __ctx in that order. Reordering it changes which value each
				// parameter of LogAuditMessage receives.
				ExecService(____scope8, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new System.Object[]{____scope8.__AuditMessageSource, ____scope8.__AuditMessageText, ____TransactForParallelStatement_4.__SyncMessage, ____scope8.__AuditMessageDetail, ____scope8.__state, ____scope8.__auditMsg, ____TransactAllActionSpecificLogic_7.__ctx});
				// After the call, the five audit fields passed in are cleared, since no later step
				// of this method reads them.
				if (____scope8 != null)
				{
					____scope8.__AuditMessageDetail = null;
				}
				if (____scope8 != null)
				{
					____scope8.__AuditMessageSource = null;
				}
				if (____scope8 != null)
				{
					____scope8.__AuditMessageText = null;
				}
				if (____scope8 != null)
				{
					____scope8.__state = null;
				}
				if (____scope8 != null)
				{
					____scope8.__auditMsg = null;
				}
				if (!PostProgressInc(__segment, scope, 19))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 19;
			case 19:
				if (!PreProgressInc(__segment, scope, 20))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				// The tracking event for this step carries __SyncMessage, from the context in slot
				// 4, as its attached message.
				ev = new Microsoft.XLANGs.RuntimeTypes.EventData((Microsoft.XLANGs.RuntimeTypes.Operation)65538);
				ev.Messages.Add(____TransactForParallelStatement_4.__SyncMessage);
				Tracker.FireEvent(__eventLocations[145], ev, _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 20;
			case 20:
				// This uses the same retry rule as case 17: a failed CleanupAndPrepareToCommit
				// leaves progress at 20.
				if (!((Microsoft.XLANGs.Core.Context)____scope8).CleanupAndPrepareToCommit(__segment))
					return (Microsoft.XLANGs.Core.StopConditions)4;
				if (!PostProgressInc(__segment, scope, 21))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 21;
			case 21:
				if (!PreProgressInc(__segment, scope, 22))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				// After OnCommit the flow falls straight into case 22 with no further progress
				// check.
				____scope8.OnCommit();
				goto case 22;
			case 22:
				__segment.SegmentDone();
				// Completing this segment lets segment 8 know that one of its predecessors is
				// done.
				_segments[8].PredecessorDone((Microsoft.XLANGs.Core.Service)this);
				break;
		}
		return (Microsoft.XLANGs.Core.StopConditions)64;
	}
	/// <summary>
	/// This catch handler belongs to context 14, with OnBeginCatchHandler and OnEndCatchHandler
	/// bracketing the work. Unlike segment16, it does not notify any other segment when it
	/// finishes.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment17(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment = _segments[17];
		Microsoft.XLANGs.Core.Context scope = (Microsoft.XLANGs.Core.Context)_stateMgrs[14];
		____scope8_14 ____scope8 = (____scope8_14)_stateMgrs[14];
		__TransactAllActionSpecificLogic_7 ____TransactAllActionSpecificLogic_7 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
		switch (__segment.Progress)
		{
			case 0:
				OnBeginCatchHandler(14);
				if (!PostProgressInc(__segment, scope, 1))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 1;
			case 1:
				if (!PreProgressInc(__segment, scope, 2))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				// Each tracking event is preceded by PreProgressInc, so an IsDebugged return
				// resumes after the event that has already fired.
				Tracker.FireEvent(__eventLocations[146], __eventData[20], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 2;
			case 2:
				if (!PreProgressInc(__segment, scope, 3))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[147], __eventData[12], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 3;
			case 3:
				// The message joins the exception's Message, its InnerException text and its
				// StackTrace. With Message "Timeout" and no inner exception, it reads "Caught
				// Exception with message Timeout inner exception:  stack trace: …", with the inner
				// part left empty.
				____TransactAllActionSpecificLogic_7.__bbUtils.LogBuildingBlockDebugEvent(@"Caught Exception with message " + ____scope8.__e_0.Message + " inner exception: " + (____scope8.__e_0.InnerException != null ? ____scope8.__e_0.InnerException.ToString() : string.Empty) + " stack trace: " + ____scope8.__e_0.StackTrace);
				if (____scope8 != null)
				{
					// __e_0 is cleared right after its only use in this handler.
					____scope8.__e_0 = null;
				}
				if (!PostProgressInc(__segment, scope, 4))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 4;
			case 4:
				if (!PreProgressInc(__segment, scope, 5))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[148], __eventData[13], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 5;
			case 5:
				if (!PreProgressInc(__segment, scope, 6))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[149], __eventData[21], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 6;
			case 6:
				// __exv__ on scope 14 is cleared before OnEndCatchHandler closes the handler.
				____scope8.__exv__ = null;
				OnEndCatchHandler(14, __segment);
				__segment.SegmentDone();
				break;
		}
		return (Microsoft.XLANGs.Core.StopConditions)64;
	}
	/// <summary>
	/// This catch handler belongs to context 7, so progress and tracking go through slot 7, while
	/// the two nested scopes use slots 15 and 16.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment18(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment = _segments[18];
		Microsoft.XLANGs.Core.Context scope = (Microsoft.XLANGs.Core.Context)_stateMgrs[7];
		____scope10_16 ____scope10 = (____scope10_16)_stateMgrs[16];
		__TransactAllActionSpecificLogic_7 ____TransactAllActionSpecificLogic_7 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
		____scope9_15 ____scope9 = (____scope9_15)_stateMgrs[15];
		Microsoft.XLANGs.Core.Service svc;
		switch (__segment.Progress)
		{
			case 0:
				OnBeginCatchHandler(7);
				if (!PostProgressInc(__segment, scope, 1))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 1;
			case 1:
				if (!PreProgressInc(__segment, scope, 2))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[151], __eventData[20], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 2;
			case 2:
				if (!PreProgressInc(__segment, scope, 3))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[152], __eventData[12], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 3;
			case 3:
				// The error log uses __exp_0 from context 7. segment19 also hands that same object
				// on as __exceptionObject.
				____TransactAllActionSpecificLogic_7.__bbUtils.LogBuildingBlockErrorEvent(@"CompletionAlert Action Exception.  Entering Catch All Exceptions block Error: " + ____TransactAllActionSpecificLogic_7.__exp_0.Message);
				if (!PostProgressInc(__segment, scope, 4))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 4;
			case 4:
				if (!PreProgressInc(__segment, scope, 5))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[153], __eventData[13], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 5;
			case 5:
				if (!PreProgressInc(__segment, scope, 6))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[154], __eventData[1], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 6;
			case 6:
				// The new scope is stored in slot 15 before StartContext, because segment19 reads
				// ____scope9 and its Context from that slot.
				____scope9 = new SendCompletionAlert.____scope9_15(this);
				_stateMgrs[15] = ____scope9;
				if (!PostProgressInc(__segment, scope, 7))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 7;
			case 7:
				((Microsoft.XLANGs.Core.Context)____TransactAllActionSpecificLogic_7).StartContext(__segment, (Microsoft.XLANGs.Core.Context)____scope9);
				if (!PostProgressInc(__segment, scope, 8))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				return (Microsoft.XLANGs.Core.StopConditions)4;
			case 8:
				if (!PreProgressInc(__segment, scope, 9))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[163], __eventData[3], _stateMgrs[7].TrackDataStream);
				((Microsoft.XLANGs.Core.Context)____scope9).Finally();
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 9;
			case 9:
				if (!PreProgressInc(__segment, scope, 10))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[164], __eventData[1], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 10;
			case 10:
				// The second nested scope goes into slot 16 before it starts, in the same way as
				// scope 15.
				____scope10 = new SendCompletionAlert.____scope10_16(this);
				_stateMgrs[16] = ____scope10;
				if (!PostProgressInc(__segment, scope, 11))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 11;
			case 11:
				((Microsoft.XLANGs.Core.Context)____TransactAllActionSpecificLogic_7).StartContext(__segment, (Microsoft.XLANGs.Core.Context)____scope10);
				if (!PostProgressInc(__segment, scope, 12))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				return (Microsoft.XLANGs.Core.StopConditions)4;
			case 12:
				if (!PreProgressInc(__segment, scope, 13))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[171], __eventData[3], _stateMgrs[7].TrackDataStream);
				((Microsoft.XLANGs.Core.Context)____scope10).Finally();
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 13;
			case 13:
				if (!PreProgressInc(__segment, scope, 14))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[172], __eventData[18], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 14;
			case 14:
				// StandardExceptionHandling gets id 26 and is kept in slot 26, where case 15 reads
				// it back.
				svc = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardExceptionHandling(26, base.InstanceId, (Microsoft.BizTalk.XLANGs.BTXEngine.BTXService)this);
				_stateMgrs[26] = svc;
				((Microsoft.XLANGs.Core.Context)____TransactAllActionSpecificLogic_7).StartCall(__segment, svc, __eventLocations[172], new System.Object[]{____TransactAllActionSpecificLogic_7.__ctx, ____TransactAllActionSpecificLogic_7.__exceptionObject, ____TransactAllActionSpecificLogic_7.__exceptionRule});
				if (!PostProgressInc(__segment, scope, 15))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				// The method returns after StartCall and resumes at case 15.
				return (Microsoft.XLANGs.Core.StopConditions)4;
			case 15:
				if (!PreProgressInc(__segment, scope, 16))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				System.Object[] callArgs = ((Microsoft.XLANGs.Core.Service)_stateMgrs[26]).Args;
				Tracker.FireEvent(__eventLocations[173], __eventData[19], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 16;
			case 16:
				if (!PreProgressInc(__segment, scope, 17))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[174], __eventData[21], _stateMgrs[7].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 17;
			case 17:
				// __exv__ on context 7 is cleared before the handler ends. As with segment17, no
				// other segment is notified afterwards.
				____TransactAllActionSpecificLogic_7.__exv__ = null;
				OnEndCatchHandler(7, __segment);
				__segment.SegmentDone();
				break;
		}
		return (Microsoft.XLANGs.Core.StopConditions)64;
	}
	/// <summary>
	/// This method runs inside the scope in slot 15 that segment18 created. It sets __exceptionRule
	/// and __exceptionObject on context 7 for the StandardExceptionHandling call that follows.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment19(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment = _segments[19];
		Microsoft.XLANGs.Core.Context scope = (Microsoft.XLANGs.Core.Context)_stateMgrs[15];
		__TransactAllActionSpecificLogic_7 ____TransactAllActionSpecificLogic_7 = (__TransactAllActionSpecificLogic_7)_stateMgrs[7];
		____scope9_15 ____scope9 = (____scope9_15)_stateMgrs[15];
		bool isExceptionRuleMissing;
		switch (__segment.Progress)
		{
			case 0:
				// A serialization proxy is created for __doc during the prologue, before
				// PrologueCompleted is set.
				____scope9.__doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
				scope.PrologueCompleted = true;
				if (!PostProgressInc(__segment, scope, 1))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 1;
			case 1:
				____scope9.__doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
				if (____scope9 != null)
				{
					____scope9.__doc = null;
				}
				if (!PostProgressInc(__segment, scope, 2))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 2;
			case 2:
				if (!PreProgressInc(__segment, scope, 3))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[157], __eventData[5], _stateMgrs[15].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 3;
			case 3:
				// The branch depends on whether __currentAlertMessage carries an ExceptionRule. A
				// rule that is present jumps to case 12 and is used as is. A null rule runs cases
				// 4 to 11, which build a default rule.
				isExceptionRuleMissing = (____TransactAllActionSpecificLogic_7.__currentAlertMessage.ExceptionRule == null);
				if (!isExceptionRuleMissing)
				{
					if (!PostProgressInc(__segment, scope, 12))
						return (Microsoft.XLANGs.Core.StopConditions)512;
					goto case 12;
				}
				if (!PostProgressInc(__segment, scope, 4))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 4;
			case 4:
				if (!PreProgressInc(__segment, scope, 5))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[158], __eventData[12], _stateMgrs[15].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 5;
			case 5:
				// The default rule is a new ActionExceptionRule, filled field by field in the
				// steps that follow.
				____TransactAllActionSpecificLogic_7.__exceptionRule = new Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule();
				if (!PostProgressInc(__segment, scope, 6))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 6;
			case 6:
				if (!PreProgressInc(__segment, scope, 7))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[159], __eventData[13], _stateMgrs[15].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 7;
			case 7:
				// The string "false" is stored, not a bool, and the default Type is "ENDFLOW".
				____TransactAllActionSpecificLogic_7.__exceptionRule.ContinueOnException = ("false");
				if (!PostProgressInc(__segment, scope, 8))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 8;
			case 8:
				____TransactAllActionSpecificLogic_7.__exceptionRule.Type = ("ENDFLOW");
				if (!PostProgressInc(__segment, scope, 9))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 9;
			case 9:
				// The request number comes from __ctx.ActivityFlowID. For example, an
				// ActivityFlowID of 42 gives "An Exception had occurred with processsing request #
				// 42", spelling included.
				____TransactAllActionSpecificLogic_7.__exceptionRule.ExceptionDescription = ("An Exception had occurred with processsing request # " + ____TransactAllActionSpecificLogic_7.__ctx.ActivityFlowID);
				if (!PostProgressInc(__segment, scope, 10))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 10;
			case 10:
				// Both branches set __exceptionObject to __exp_0, so only the rule differs between
				// them.
				____TransactAllActionSpecificLogic_7.__exceptionObject = ____TransactAllActionSpecificLogic_7.__exp_0;
				if (!PostProgressInc(__segment, scope, 11))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 11;
			case 11:
				// Case 11 does no work of its own. It sets progress to 16 so the default-rule path
				// skips cases 12 to 15.
				if (!PostProgressInc(__segment, scope, 16))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 16;
			case 12:
				if (!PreProgressInc(__segment, scope, 13))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[160], __eventData[12], _stateMgrs[15].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 13;
			case 13:
				// The rule from the alert message is assigned as it stands, and none of its fields
				// are changed here.
				____TransactAllActionSpecificLogic_7.__exceptionRule = ____TransactAllActionSpecificLogic_7.__currentAlertMessage.ExceptionRule;
				if (!PostProgressInc(__segment, scope, 14))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 14;
			case 14:
				if (!PreProgressInc(__segment, scope, 15))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[161], __eventData[13], _stateMgrs[15].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 15;
			case 15:
				// This matches case 10, so StandardExceptionHandling gets the same exception
				// object on either path.
				____TransactAllActionSpecificLogic_7.__exceptionObject = ____TransactAllActionSpecificLogic_7.__exp_0;
				if (!PostProgressInc(__segment, scope, 16))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 16;
			case 16:
				if (!PreProgressInc(__segment, scope, 17))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				Tracker.FireEvent(__eventLocations[162], __eventData[7], _stateMgrs[15].TrackDataStream);
				if (IsDebugged)
					return (Microsoft.XLANGs.Core.StopConditions)256;
				goto case 17;
			case 17:
				// A failed CleanupAndPrepareToCommit leaves progress at 17, so the next call
				// retries it.
				if (!((Microsoft.XLANGs.Core.Context)____scope9).CleanupAndPrepareToCommit(__segment))
					return (Microsoft.XLANGs.Core.StopConditions)4;
				if (!PostProgressInc(__segment, scope, 18))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				goto case 18;
			case 18:
				if (!PreProgressInc(__segment, scope, 19))
					return (Microsoft.XLANGs.Core.StopConditions)512;
				// After OnCommit, control falls into case 19 with no progress check.
				____scope9.OnCommit();
				goto case 19;
			case 19:
				__segment.SegmentDone();
				// This PredecessorDone lets segment18 continue from case 8, where it calls Finally
				// on this scope.
				_segments[18].PredecessorDone((Microsoft.XLANGs.Core.Service)this);
				break;
		}
		return (Microsoft.XLANGs.Core.StopConditions)64;
	}
}
}
