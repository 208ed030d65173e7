/*
 * Runs six resumable steps of an orchestration that writes audit entries to an audit log.
 * segment12 loads the AuditMessages node from the activation message and deserializes it into the
 * shared transaction state. segment13 then picks the current entry by the loop counter and records
 * its type. segment15 strips CDATA markers from that entry's text and starts a child scope, which
 * segment16 runs to send the text to the audit log service; segment14 and segment17 are catch
 * handlers that only log errors. Each method is a switch on its segment's Progress that falls
 * through its cases in order, and they share state through _stateMgrs, chiefly the transaction
 * object at index 10.
 */
using System;
using System.Text;
using Microsoft.BizTalk.XLANGs.BTXEngine;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
#pragma warning disable 848

internal sealed partial class Audit: BTXService {
	/// <summary>
	/// Deserializes the audit entries held by the activation message into
	/// __transaction__.__auditMessages, using the XML document in scope 11's _Doc as a carrier. The
	/// document is released before the scope commits, and segment 11 is told this segment has
	/// finished.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment12(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment__ = _segments[12];
		// _stateMgrs[11] is read twice, once as the scope's Context for progress and commit calls
		// and once as the ____scope3_11 closure for its variables; both locals refer to the same
		// object.
		Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[11];
		____scope3_11 __closure = (____scope3_11)_stateMgrs[11];
		__Transaction_3_10 __transaction__ = (__Transaction_3_10)_stateMgrs[10];
		__Audit_1 __parentClosure__ = (__Audit_1)_stateMgrs[1];
		// Progress records the last completed step, so a call that finds Progress at 5 starts at
		// case 5 and skips the steps already done; cases chain with goto until one returns a stop
		// condition.
		switch(__segment__.Progress) {
			case 0:
				// message recvd
				__closure._Doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
				// Marks the scope's variable setup as done, and it must stay after the _Doc proxy
				// is created.
				__context__.PrologueCompleted = true;
				// PostProgressInc moves Progress on after the step's work; when it returns false
				// the method returns Breakpoint, and the next call resumes at the step it just
				// recorded.
				if (PostProgressInc(__segment__, __context__, 1))
					goto case 1;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 1:
				// The proxy has to exist from case 0 before its UnderlyingXmlDocument can be
				// assigned here.
				__closure._Doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
				if (PostProgressInc(__segment__, __context__, 2))
					goto case 2;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 2:
				// PreProgressInc moves Progress to 3 before the tracking event fires, so a Peek
				// return under the debugger resumes at case 3 without firing the event again.
				if (!PreProgressInc(__segment__, __context__, 3))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[96], Audit.__eventData[12], _stateMgrs[11].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 3 ;
			case 3:
				__transaction__.__bbUtils.LogBuildingBlockDebugEvent( "Audit Action beginning deserialization of messages" );
				if (PostProgressInc(__segment__, __context__, 4))
					goto case 4;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 4:
				if (!PreProgressInc(__segment__, __context__, 5))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[97], Audit.__eventData[13], _stateMgrs[11].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 5 ;
			case 5:
				// The XPath selects the AuditMessages element under ActionSection beneath the root
				// HwsMessage; only the root is namespace-qualified, and the two child steps
				// require an empty namespace.
				__closure._Doc.UnderlyingXmlDocument = (System.Xml.XmlDocument) Microsoft.XLANGs.Core.Part.XPathLoad(__parentClosure__.__ActivationMessage.part, (System.String)"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Audit']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='AuditMessages' and namespace-uri()='']", (System.Type)typeof(System.Xml.XmlDocument));
				if (PostProgressInc(__segment__, __context__, 6))
					goto case 6;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 6:
				// The target type comes from the runtime type of the existing __auditMessages
				// value, so that field must already hold an instance when this runs. GetType on a
				// null reference would throw a NullReferenceException. The XML handed over is the
				// OuterXml of the loaded node.
				__transaction__.__auditMessages = (Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessages) __transaction__.__bbUtils.DeserializeObject((( object) __transaction__.__auditMessages).GetType(), ( (System.Xml.XmlNode) __closure._Doc.UnderlyingXmlDocument).OuterXml );
				// _Doc is dropped as soon as its OuterXml has been consumed, so the document is
				// not kept in the scope's state through commit.
				if (__closure != null) __closure._Doc = null;
				if (PostProgressInc(__segment__, __context__, 7))
					goto case 7;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 7:
				__transaction__.__bbUtils.LogBuildingBlockDebugEvent( "Audit Action completed deserialization of messages object" );
				if (PostProgressInc(__segment__, __context__, 8))
					goto case 8;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 8:
				// transaction close
				if (!__context__.CleanupAndPrepareToCommit(__segment__))
					return StopConditions.AbortRequested;
				if (!PostProgressInc(__segment__, __context__, 9))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				goto case 9;
			case 9:
				// Progress reaches 10 before OnCommit runs, so re-entry after the commit goes
				// straight to case 10 and does not commit again.
				if (!PreProgressInc(__segment__, __context__, 10))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				__context__.OnCommit();
				goto case 10;
			case 10:
				__segment__.SegmentDone();
				// Completion is reported to segment 11 only after the scope has committed and this
				// segment is marked done.
				_segments[11].PredecessorDone(this);
				break;
		}
		return Microsoft.XLANGs.Core.StopConditions.NoSegment;
	}
	/// <summary>
	/// Selects the audit entry for the current loop pass and records its type. It logs the loop
	/// count first, and its scope 12 commits before it reports to segment 11.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment13(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment__ = _segments[13];
		Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[12];
		____scope4_12 __closure = (____scope4_12)_stateMgrs[12];
		__Transaction_3_10 __transaction__ = (__Transaction_3_10)_stateMgrs[10];
		switch(__segment__.Progress) {
			case 0:
				// rcv activation, xform
				__context__.PrologueCompleted = true;
				if (PostProgressInc(__segment__, __context__, 1))
					goto case 1;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 1:
				if (!PreProgressInc(__segment__, __context__, 2))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[104], Audit.__eventData[12], _stateMgrs[12].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 2 ;
			case 2:
				// The loop counter is turned into text with Convert.ToString before it is
				// concatenated into the debug message.
				__transaction__.__bbUtils.LogBuildingBlockDebugEvent( "Audit Action Loop Count = " + System.Convert.ToString(__transaction__.__loopCount) );
				if (PostProgressInc(__segment__, __context__, 3))
					goto case 3;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 3:
				if (!PreProgressInc(__segment__, __context__, 4))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[105], Audit.__eventData[13], _stateMgrs[12].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 4 ;
			case 4:
				// __loopCount is treated as one-based. A count of 1 reads index 0 and a count of 3
				// reads index 2 of the Audit collection.
				__transaction__.__currentAuditMessage = __transaction__.__auditMessages.Audit.GetItemForIndex(__transaction__.__loopCount - 1);
				if (PostProgressInc(__segment__, __context__, 5))
					goto case 5;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 5:
				// The type is kept in the transaction object at index 10 rather than in scope 12,
				// so it stays available after this scope commits.
				__transaction__.__currentMessageType = __transaction__.__currentAuditMessage.Type;
				if (PostProgressInc(__segment__, __context__, 6))
					goto case 6;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 6:
				// transaction close
				if (!__context__.CleanupAndPrepareToCommit(__segment__))
					return StopConditions.AbortRequested;
				if (!PostProgressInc(__segment__, __context__, 7))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				goto case 7;
			case 7:
				if (!PreProgressInc(__segment__, __context__, 8))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				__context__.OnCommit();
				goto case 8;
			case 8:
				__segment__.SegmentDone();
				_segments[11].PredecessorDone(this);
				break;
		}
		return Microsoft.XLANGs.Core.StopConditions.NoSegment;
	}
	/// <summary>
	/// Catch handler for System.Exception raised in scope 12. It fires tracking events, logs one
	/// error and ends the handler without rethrowing. It has no commit steps and does not call
	/// PredecessorDone, unlike segment13.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment14(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment__ = _segments[14];
		Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[12];
		____scope4_12 __closure = (____scope4_12)_stateMgrs[12];
		__Transaction_3_10 __transaction__ = (__Transaction_3_10)_stateMgrs[10];
		switch(__segment__.Progress) {
			case 0:
				// catch System.Exception
				OnBeginCatchHandler(12);
				if (PostProgressInc(__segment__, __context__, 1))
					goto case 1;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 1:
				if (!PreProgressInc(__segment__, __context__, 2))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[107], Audit.__eventData[18], _stateMgrs[12].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 2 ;
			case 2:
				if (!PreProgressInc(__segment__, __context__, 3))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[108], Audit.__eventData[12], _stateMgrs[12].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 3 ;
			case 3:
				// The exception object itself is not read here, so only the fixed text reaches the
				// error log.
				__transaction__.__bbUtils.LogBuildingBlockErrorEvent( "Audit Action caught exception while building loop" );
				if (PostProgressInc(__segment__, __context__, 4))
					goto case 4;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 4:
				if (!PreProgressInc(__segment__, __context__, 5))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[109], Audit.__eventData[13], _stateMgrs[12].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 5 ;
			case 5:
				if (!PreProgressInc(__segment__, __context__, 6))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[110], Audit.__eventData[19], _stateMgrs[12].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 6 ;
			case 6:
				// The handler is closed before the segment is marked done, so scope 12's catch
				// state ends before the segment completes.
				OnEndCatchHandler(12, __segment__);
				__segment__.SegmentDone();
				break;
		}
		return Microsoft.XLANGs.Core.StopConditions.NoSegment;
	}
	/// <summary>
	/// Handles an entry of message type 1. It copies the entry's text into __msgText with CDATA
	/// markers removed and reads its status. It then starts child scope 14, returning Blocked while
	/// that scope runs, and finishes scope 13 with Finally, commit and notice to segment 11.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment15(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment__ = _segments[15];
		Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[13];
		// The child closure at index 14 is read now but replaced in case 11, so each pass through
		// case 11 creates a fresh child scope.
		____scope6_14 __childClosure__ = (____scope6_14)_stateMgrs[14];
		____scope5_13 __closure = (____scope5_13)_stateMgrs[13];
		__Transaction_3_10 __transaction__ = (__Transaction_3_10)_stateMgrs[10];
		switch(__segment__.Progress) {
			case 0:
				__context__.PrologueCompleted = true;
				if (PostProgressInc(__segment__, __context__, 1))
					goto case 1;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 1:
				if (!PreProgressInc(__segment__, __context__, 2))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[115], Audit.__eventData[12], _stateMgrs[13].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 2 ;
			case 2:
				__transaction__.__bbUtils.LogBuildingBlockDebugEvent( "Audit Processing Type 1 Message" );
				if (PostProgressInc(__segment__, __context__, 3))
					goto case 3;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 3:
				if (!PreProgressInc(__segment__, __context__, 4))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[116], Audit.__eventData[13], _stateMgrs[13].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 4 ;
			case 4:
				// The StringBuilder starts with the entry's Message so the replacements that
				// follow edit a copy and leave the entry unchanged.
				__transaction__.__sb = new System.Text.StringBuilder(__transaction__.__currentAuditMessage.Message);
				if (PostProgressInc(__segment__, __context__, 5))
					goto case 5;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 5:
				// StringBuilder.Replace removes every occurrence, and this step takes out all
				// opening markers.
				__transaction__.__sb.Replace("<![CDATA[", "");
				if (PostProgressInc(__segment__, __context__, 6))
					goto case 6;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 6:
				// With the closing markers also removed, "<![CDATA[abc]]>" becomes "abc". Text
				// without markers passes through unchanged.
				__transaction__.__sb.Replace("]]>", "");
				if (PostProgressInc(__segment__, __context__, 7))
					goto case 7;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 7:
				// __msgText is the value segment16 copies into both the audit detail and the audit
				// message.
				__transaction__.__msgText = __transaction__.__sb.ToString();
				if (PostProgressInc(__segment__, __context__, 8))
					goto case 8;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 8:
				// The status is read only for the debug line below, where it is concatenated with
				// the cleaned text.
				__transaction__.__currentMessageStatus = __transaction__.__currentAuditMessage.Status;
				if (PostProgressInc(__segment__, __context__, 9))
					goto case 9;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 9:
				__transaction__.__bbUtils.LogBuildingBlockDebugEvent( "Audit Message Text: " + __transaction__.__msgText + " Message Status: " + __transaction__.__currentMessageStatus );
				if (PostProgressInc(__segment__, __context__, 10))
					goto case 10;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 10:
				if (!PreProgressInc(__segment__, __context__, 11))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[118], Audit.__eventData[1], _stateMgrs[13].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 11 ;
			case 11:
				// The new closure must be stored at _stateMgrs[14] before StartContext, because
				// segment16 and segment17 look it up by that index.
				__childClosure__ = new ____scope6_14(this);
				_stateMgrs[14] = __childClosure__;
				if (PostProgressInc(__segment__, __context__, 12))
					goto case 12;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 12:
				// StartContext hands control to the child scope. Progress is moved to 13 before
				// Blocked is returned, so the next call on this segment enters at case 13.
				__closure.StartContext(__segment__, __childClosure__);
				if (!PostProgressInc(__segment__, __context__, 13))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
			case 13:
				if (!PreProgressInc(__segment__, __context__, 14))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[133], Audit.__eventData[3], _stateMgrs[13].TrackDataStream);
				// Finally on the child closure runs after the child's end event has been tracked
				// and before this scope prepares to commit.
				__childClosure__.Finally();
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 14 ;
			case 14:
				// transaction close
				if (!__closure.CleanupAndPrepareToCommit(__segment__))
					return StopConditions.AbortRequested;
				if (!PostProgressInc(__segment__, __context__, 15))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				goto case 15;
			case 15:
				if (!PreProgressInc(__segment__, __context__, 16))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				__closure.OnCommit();
				goto case 16;
			case 16:
				__segment__.SegmentDone();
				// Like segment12 and segment13, this segment reports to segment 11 only after its
				// own commit.
				_segments[11].PredecessorDone(this);
				break;
		}
		return Microsoft.XLANGs.Core.StopConditions.NoSegment;
	}
	/// <summary>
	/// Body of child scope 14. It resets its string variables, then fills the source, text, detail,
	/// state and message fields. It prepares a pending commit, calls the LogAuditMessage service
	/// with those fields, clears them, commits and reports to segment 15.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment16(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment__ = _segments[16];
		Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[14];
		____scope6_14 __closure = (____scope6_14)_stateMgrs[14];
		____scope5_13 __closure__ = (____scope5_13)_stateMgrs[13];
		__Transaction_3_10 __transaction__ = (__Transaction_3_10)_stateMgrs[10];
		// __transaction2__ at index 4 supplies __SyncMessage, the one message passed to the audit
		// service and attached to the tracking event.
		__TransactForParallelStatement_4 __transaction2__ = (__TransactForParallelStatement_4)_stateMgrs[4];
		__Audit_1 __parentClosure__ = (__Audit_1)_stateMgrs[1];
		Microsoft.XLANGs.RuntimeTypes.EventData __indicator__;
		switch(__segment__.Progress) {
			case 0:
				// begin transaction, initialization
				__closure.__AuditMessageText = null;
				__closure.__AuditMessageSource = null;
				__closure.__AuditMessageDetail = null;
				__closure.__machine = null;
				__closure.__user = null;
				__closure.__state = null;
				__closure.__auditMsg = null;
				__context__.PrologueCompleted = true;
				if (PostProgressInc(__segment__, __context__, 1))
					goto case 1;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 1:
				__closure.__AuditMessageText = "" ;
				if (PostProgressInc(__segment__, __context__, 2))
					goto case 2;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 2:
				__closure.__AuditMessageSource = "" ;
				if (PostProgressInc(__segment__, __context__, 3))
					goto case 3;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 3:
				__closure.__AuditMessageDetail = "" ;
				if (PostProgressInc(__segment__, __context__, 4))
					goto case 4;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 4:
				__closure.__machine = "" ;
				if (PostProgressInc(__segment__, __context__, 5))
					goto case 5;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 5:
				__closure.__user = "" ;
				if (PostProgressInc(__segment__, __context__, 6))
					goto case 6;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 6:
				__closure.__state = "" ;
				if (PostProgressInc(__segment__, __context__, 7))
					goto case 7;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 7:
				__closure.__auditMsg = "" ;
				if (PostProgressInc(__segment__, __context__, 8))
					goto case 8;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 8:
				if (!PreProgressInc(__segment__, __context__, 9))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[121], Audit.__eventData[12], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 9 ;
			case 9:
				// Source and text are fixed literals, so every entry written here carries the same
				// source and heading. Only the detail and message vary, both taken from __msgText.
				__closure.__AuditMessageSource = "AUDIT ACTION" ;
				if (PostProgressInc(__segment__, __context__, 10))
					goto case 10;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 10:
				if (!PreProgressInc(__segment__, __context__, 11))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[122], Audit.__eventData[13], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 11 ;
			case 11:
				__closure.__AuditMessageText = "USER AUDIT MESSAGE" ;
				if (PostProgressInc(__segment__, __context__, 12))
					goto case 12;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 12:
				// Detail and message both receive __transaction__.__msgText, the text segment15
				// cleaned of CDATA markers.
				__closure.__AuditMessageDetail = __transaction__.__msgText ;
				if (PostProgressInc(__segment__, __context__, 13))
					goto case 13;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 13:
				__closure.__state = "STARTED" ;
				if (PostProgressInc(__segment__, __context__, 14))
					goto case 14;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 14:
				__closure.__user = __parentClosure__.__ctx.TargetUser;
				if(__closure != null)
					__closure.__user = null;
				if (PostProgressInc(__segment__, __context__, 15))
					goto case 15;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 15:
				__closure.__machine = __parentClosure__.__ctx.TargetDevice;
				if(__closure != null)
					__closure.__machine = null;
				if (PostProgressInc(__segment__, __context__, 16))
					goto case 16;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 16:
				__closure.__auditMsg = __transaction__.__msgText ;
				if (PostProgressInc(__segment__, __context__, 17))
					goto case 17;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 17:
				if (!PreProgressInc(__segment__, __context__, 18))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				// transaction prepare
				Tracker.FireEvent(Audit.__eventLocations[123], Audit.__eventData[14], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 18 ;
			case 18:
				// The pending commit is prepared before the service call. A false result stops the
				// segment with AbortRequested, so the service is never called.
				if (!__context__.PrepareToPendingCommit(__segment__))
					return StopConditions.AbortRequested;
				if (!PostProgressInc(__segment__, __context__, 19))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				goto case 19;
			case 19:
				// Progress moves to 20 before ExecService, so re-entry does not call the service
				// again. The seven arguments are positional: source, text, sync message, detail,
				// state, message and the parent's __ctx, and reordering them changes what each
				// slot receives.
				if (!PreProgressInc(__segment__, __context__, 20))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				// send call (WriteGeneralAuditLog)
				ExecService(__closure, typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[] {
								__closure.__AuditMessageSource,
								__closure.__AuditMessageText,
								__transaction2__.__SyncMessage,
								__closure.__AuditMessageDetail,
								__closure.__state,
								__closure.__auditMsg,
								__parentClosure__.__ctx
								});
				// After the call the five fields passed in are cleared; __user and __machine were
				// already cleared in cases 14 and 15.
				if(__closure != null)
					__closure.__auditMsg = null;
				if(__closure != null)
					__closure.__state = null;
				if(__closure != null)
					__closure.__AuditMessageDetail = null;
				if(__closure != null)
					__closure.__AuditMessageSource = null;
				if(__closure != null)
					__closure.__AuditMessageText = null;
				goto case 20 ;
			case 20:
				if (!PreProgressInc(__segment__, __context__, 21))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				// The tracking record names the ExecService operation and carries __SyncMessage,
				// the same message passed to the service.
				__indicator__ = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.ExecService);
				__indicator__.Messages.Add((object)(__transaction2__.__SyncMessage));
				Tracker.FireEvent(Audit.__eventLocations[124], __indicator__, _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 21 ;
			case 21:
				// The final cleanup and commit follow the same pattern as the other scopes, with
				// AbortRequested on failure.
				if (!__context__.CleanupAndPrepareToCommit(__segment__))
					return StopConditions.AbortRequested;
				if (!PostProgressInc(__segment__, __context__, 22))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				goto case 22;
			case 22:
				if (!PreProgressInc(__segment__, __context__, 23))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				__context__.OnCommit();
				goto case 23;
			case 23:
				__segment__.SegmentDone();
				// The notice goes to segment 15, the parent that returned Blocked after starting
				// this scope, rather than to segment 11.
				_segments[15].PredecessorDone(this);
				break;
		}
		return Microsoft.XLANGs.Core.StopConditions.NoSegment;
	}
	/// <summary>
	/// Catch handler for AuditFailedException raised in scope 14. It logs the caught exception's
	/// message as an error, clears the exception fields and ends the handler without rethrowing or
	/// notifying another segment.
	/// </summary>
	public Microsoft.XLANGs.Core.StopConditions segment17(Microsoft.XLANGs.Core.StopConditions stopOn)
	{
		Microsoft.XLANGs.Core.Segment __segment__ = _segments[17];
		Microsoft.XLANGs.Core.Context __context__ = (Microsoft.XLANGs.Core.Context)_stateMgrs[14];
		____scope6_14 __closure = (____scope6_14)_stateMgrs[14];
		__Transaction_3_10 __transaction__ = (__Transaction_3_10)_stateMgrs[10];
		switch(__segment__.Progress) {
			case 0:
				// catch Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditFailedException
				OnBeginCatchHandler(14);
				if (PostProgressInc(__segment__, __context__, 1))
					goto case 1;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 1:
				if (!PreProgressInc(__segment__, __context__, 2))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[125], Audit.__eventData[18], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 2 ;
			case 2:
				if (!PreProgressInc(__segment__, __context__, 3))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[126], Audit.__eventData[12], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 3 ;
			case 3:
				// __e_0 holds the caught exception, and its Message is appended to the logged
				// text. It is read before being set to null, so that order must stay.
				__transaction__.__bbUtils.LogBuildingBlockErrorEvent( "Audit Action caught System.Exception while writing to Audit Log Error: " +  __closure.__e_0.Message);
				if(__closure != null)
					__closure.__e_0 = null;
				if (PostProgressInc(__segment__, __context__, 4))
					goto case 4;
				else
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
			case 4:
				if (!PreProgressInc(__segment__, __context__, 5))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[127], Audit.__eventData[13], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 5 ;
			case 5:
				if (!PreProgressInc(__segment__, __context__, 6))
					return Microsoft.XLANGs.Core.StopConditions.Breakpoint;
				Tracker.FireEvent(Audit.__eventLocations[128], Audit.__eventData[19], _stateMgrs[14].TrackDataStream);
				if (IsDebugged)
					return  Microsoft.XLANGs.Core.StopConditions.Peek;
				goto case 6 ;
			case 6:
				// __exv__ is cleared before OnEndCatchHandler(14), so once the handler closes
				// neither exception field still refers to the exception.
				__closure.__exv__ = null;
				OnEndCatchHandler(14, __segment__);
				__segment__.SegmentDone();
				break;
		}
		return Microsoft.XLANGs.Core.StopConditions.NoSegment;
	}
}
#pragma warning restore 848
}
