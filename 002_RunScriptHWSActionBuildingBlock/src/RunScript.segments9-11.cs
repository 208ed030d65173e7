/*
 * Runs three resumable steps of the RunScript orchestration, one scope per method. segment9 fills
 * the shared context object from either the synchronization message or the activation message,
 * segment10 sends a STARTED audit entry through the LogAuditMessage service, and segment11
 * deserializes the script parameters and picks the first script item. The methods share state
 * through _stateMgrs: the activation message in state 1, the sync message in state 4, and the
 * context, utilities and script parameters in state 7. Each method resumes at the step named by
 * its segment's Progress and records progress after each step. It returns Paused, Blocked or
 * InBreakpoint when a runtime check stops it, and Completed once its scope has committed and
 * segment 8 has been told.
 */
using System;
using System.Xml;
using Microsoft.XLANGs.Core;
using Microsoft.XLANGs.BaseTypes;
using Microsoft.XLANGs.RuntimeTypes;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
  internal sealed partial class RunScript : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
  {

    /// <summary>
    /// Runs the scope held in _stateMgrs[8]. It puts the activation message into the scope variable
    /// __Doc and logs it, then fills __state7.__ctx and its PreviousZeroTouchActionID from one of
    /// two sources, chosen by the IsDependentOnParent promoted property, and commits the scope. The
    /// stopOn argument is not read; the returned StopConditions tells the caller whether the
    /// segment finished or must be called again to resume.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment9(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			// Declare local variables
			bool __trueExpr_226_24_c13_2;
			
			// Bind local symbols
			Segment __segment9 = _segments[9];
			// Slot 8 is cast twice: once as the runtime Context that records progress and drives
			// commit, and once as the scope type that owns __Doc.
			Microsoft.XLANGs.Core.Context __context8 = _stateMgrs[8] as Microsoft.XLANGs.Core.Context;
			__RunScript_1 __state1 = _stateMgrs[1] as __RunScript_1;
			__TransactForParallelStatement_4 __state4 = _stateMgrs[4] as __TransactForParallelStatement_4;
			__TransactAllActionSpecificLogic_7 __state7 = _stateMgrs[7] as __TransactAllActionSpecificLogic_7;
			____scope2_8 __state8 = _stateMgrs[8] as ____scope2_8;
			
			// Transfer control via computed goto
			switch( __segment9.Progress )
			{
				case 0:
					goto __PLXL_Bookmark__segment9_statement2_0;
				case 1:
					goto __PLXL_Bookmark__segment9_statement4_0;
				case 2:
					goto __PLXL_Bookmark__segment9_statement6_0;
				case 3:
					goto __PLXL_Bookmark__segment9_statement8_0;
				case 4:
					goto __PLXL_Bookmark__segment9_statement10_0;
				case 5:
					goto __PLXL_Bookmark__segment9_statement12_0;
				case 6:
					goto __PLXL_Bookmark__segment9_statement14_0;
				case 7:
					goto __PLXL_Bookmark__segment9_statement16_0;
				case 8:
					goto __PLXL_Bookmark__segment9_statement18_0;
				case 9:
					goto __PLXL_Bookmark__segment9_statement20_0;
				case 10:
					goto __PLXL_Bookmark__segment9_statement22_0;
				case 11:
					goto __PLXL_Bookmark__segment9_statement24_0;
				case 12:
					goto __PLXL_Bookmark__segment9_statement26_0;
				case 13:
					goto __PLXL_Bookmark__segment9_statement28_0;
				case 14:
					goto __PLXL_Bookmark__segment9_statement30_0;
				case 15:
					goto __PLXL_Bookmark__segment9_statement32_0;
				case 16:
					goto __PLXL_Bookmark__segment9_statement34_0;
				case 17:
					goto __PLXL_Bookmark__segment9_statement36_0;
				case 18:
					goto __PLXL_Bookmark__segment9_statement38_0;
				case 19:
					goto __PLXL_Bookmark__segment9_statement40_0;
				case 20:
					goto __PLXL_Bookmark__segment9_statement42_0;
				case 21:
					goto __PLXL_Bookmark__segment9_statement44_0;
				case 22:
					goto __PLXL_Bookmark__segment9_statement46_0;
				case 23:
					goto __PLXL_Bookmark__segment9_statement48_0;
				case 24:
					goto __PLXL_Bookmark__segment9_statement52_0;
				case 25:
					goto __PLXL_Bookmark__context8_committing;
				case 26:
					goto __PLXL_Bookmark__segment9_statement54_0;
				default:
					goto __segment9_after;
			}
		// The document proxy is created and PrologueCompleted is set before any progress is
		// recorded, so the scope variable exists before the first resume point.
		__PLXL_Bookmark__segment9_statement2_0:
			__state8.__Doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
			__context8.PrologueCompleted = true;
			// When recording fails the method returns Paused. The next call enters at case 1, so
			// this creation step is not repeated.
			if( !PostProgressInc( __segment9, __context8, 1 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement4_0:
			__state8.__Doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
			if( !PostProgressInc( __segment9, __context8, 2 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement6_0:
			if( !PreProgressInc( __segment9, __context8, 3 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[74], __eventData[12], _stateMgrs[8].TrackDataStream );
			// With a debugger attached the method stops here and reports InBreakpoint. Progress
			// already points past this step, so the next call carries on from the following one.
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement8_0:
			__state8.__Doc.UnderlyingXmlDocument = __state1.__ActivationMessage.part.TypedValue;
			if( !PostProgressInc( __segment9, __context8, 4 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement10_0:
			if( !PreProgressInc( __segment9, __context8, 5 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[75], __eventData[13], _stateMgrs[8].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement12_0:
			__state7.__bbUtils.LogBuildingBlockDebugEvent( "RunScript Building Block Received Document: " +  __state8.__Doc.UnderlyingXmlDocument.OuterXml );
			if( !PostProgressInc( __segment9, __context8, 6 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement14_0:
			if( !PreProgressInc( __segment9, __context8, 7 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[76], __eventData[5], _stateMgrs[8].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement16_0:
			__trueExpr_226_24_c13_2 = (bool)__state1.__ActivationMessage.GetPropertyValueThrows(typeof(global::Microsoft.BizTalk.Hws.HwsPromotedProperties.IsDependentOnParent)) == (bool)true;
			if( !__trueExpr_226_24_c13_2 )
			{
				// Progress 16 is recorded before the jump, so a resume after a pause goes straight
				// to the activation-message path without reading the property again.
				if( !PostProgressInc( __segment9, __context8, 16 ) )
					return Microsoft.XLANGs.Core.StopConditions.Paused;
				goto __PLXL_Bookmark__segment9_statement34_0;
			}
			
			if( !PostProgressInc( __segment9, __context8, 8 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement18_0:
			if( !PreProgressInc( __segment9, __context8, 9 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[77], __eventData[12], _stateMgrs[8].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement20_0:
			__state7.__BBUtils.LogBuildingBlockDebugEvent( "RunScript Action Getting Context Information From SyncMessage" );
			if( !PostProgressInc( __segment9, __context8, 10 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement22_0:
			if( !PreProgressInc( __segment9, __context8, 11 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[78], __eventData[13], _stateMgrs[8].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement24_0:
			__state8.__Doc.UnderlyingXmlDocument = (System.Xml.XmlDocument) Part.XPathLoad( __state4.__SyncMessage.part, @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='Context' and namespace-uri()='']" , typeof(System.Xml.XmlDocument) );
			if( !PostProgressInc( __segment9, __context8, 12 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement26_0:
			__state7.__ctx = __state7.__BBUtils.GetContextObject(__state8.__Doc.UnderlyingXmlDocument.OuterXml);
			if( !PostProgressInc( __segment9, __context8, 13 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement28_0:
			__state7.__ctx.PreviousZeroTouchActionID = (string) Part.XPathLoad( __state1.__ActivationMessage.part, @"string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScript']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()=''])" , typeof(System.String) );
			if( !PostProgressInc( __segment9, __context8, 14 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement30_0:
			__state7.__BBUtils.LogBuildingBlockDebugEvent( "RunScript Action Complete Getting Context Information" );
			if( !PostProgressInc( __segment9, __context8, 15 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement32_0:
			if( !PostProgressInc( __segment9, __context8, 23 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			goto __PLXL_Bookmark__segment9_statement48_0;
			
		__PLXL_Bookmark__segment9_statement34_0:
			if( !PreProgressInc( __segment9, __context8, 17 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[79], __eventData[12], _stateMgrs[8].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement36_0:
			__state7.__BBUtils.LogBuildingBlockDebugEvent( "RunScript Action Getting Context Information from Activation Message" );
			if( !PostProgressInc( __segment9, __context8, 18 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement38_0:
			if( !PreProgressInc( __segment9, __context8, 19 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[80], __eventData[13], _stateMgrs[8].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement40_0:
			__state8.__Doc.UnderlyingXmlDocument = (System.Xml.XmlDocument) Part.XPathLoad( __state1.__ActivationMessage.part, @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScript']/*[local-name()='Payloads' and namespace-uri()='']/*[local-name()='Context' and namespace-uri()='']" , typeof(System.Xml.XmlDocument) );
			if( !PostProgressInc( __segment9, __context8, 20 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement42_0:
			__state7.__ctx = __state7.__BBUtils.GetContextObject(__state8.__Doc.UnderlyingXmlDocument.OuterXml);
			if( !PostProgressInc( __segment9, __context8, 21 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement44_0:
			__state7.__ctx.PreviousZeroTouchActionID = (string) Part.XPathLoad( __state1.__ActivationMessage.part, @"string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScript']/*[local-name()='HwsSection' and namespace-uri()='']/*[local-name()='ActionInstanceID' and namespace-uri()=''])" , typeof(System.String) );
			if( !PostProgressInc( __segment9, __context8, 22 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement46_0:
			__state7.__BBUtils.LogBuildingBlockDebugEvent( "RunScript Action Complete Getting Context Information" );
			if( !PostProgressInc( __segment9, __context8, 23 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment9_statement48_0:
			if( !PreProgressInc( __segment9, __context8, 24 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			// __Doc is released after progress 24 is recorded. A resume at case 24 goes past this
			// line straight to the commit preparation.
			__state8.__Doc = null;
			Tracker.FireEvent( __eventLocations[81], __eventData[7], _stateMgrs[8].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment9_statement52_0:
			if( !__context8.CleanupAndPrepareToCommit(__segment9) )
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
			if( !PostProgressInc( __segment9, __context8, 25 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__context8_committing:
			if( !PreProgressInc( __segment9, __context8, 26 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			// OnCommit follows the recording of progress 26. A resume at 26 skips it and only
			// marks the segment done.
			__context8.OnCommit();
			
		__PLXL_Bookmark__segment9_statement54_0:
			__segment9.SegmentDone();
			// After its own SegmentDone, the segment reports completion to segment 8. Each of the
			// three segments here reports to that same segment.
			_segments[8].PredecessorDone(this);
			
		__segment9_after:
			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		

    /// <summary>
    /// Runs the scope held in _stateMgrs[9]. It resets five audit strings and fills them with the
    /// source RUNSCRIPT ACTION, a start text carrying the activity flow ID, the state STARTED and
    /// the AuditMsg text from the activation message. In the commit phase it calls the
    /// LogAuditMessage service and fires a tracking event that carries the sync message. It reads
    /// __state7.__ctx.ActivityFlowID, so __ctx must already be set, as segment9 does.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment10(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			// Bind local symbols
			Segment __segment10 = _segments[10];
			Microsoft.XLANGs.Core.Context __context9 = _stateMgrs[9] as Microsoft.XLANGs.Core.Context;
			__RunScript_1 __state1 = _stateMgrs[1] as __RunScript_1;
			__TransactForParallelStatement_4 __state4 = _stateMgrs[4] as __TransactForParallelStatement_4;
			__TransactAllActionSpecificLogic_7 __state7 = _stateMgrs[7] as __TransactAllActionSpecificLogic_7;
			____scope3_9 __state9 = _stateMgrs[9] as ____scope3_9;
			
			// Progress is read once into __current. Values 0 to 14 resume ordinary steps, 15 to 18
			// enter the commit phase partway through, 19 only finishes the segment, and any other
			// value returns Completed.
			int __current = __segment10.Progress;
			// Transfer control via computed goto
			switch( __current )
			{
				case 0:
					goto __PLXL_Bookmark__segment10_statement1_0;
				case 1:
					goto __PLXL_Bookmark__segment10_statement3_0;
				case 2:
					goto __PLXL_Bookmark__segment10_statement5_0;
				case 3:
					goto __PLXL_Bookmark__segment10_statement7_0;
				case 4:
					goto __PLXL_Bookmark__segment10_statement9_0;
				case 5:
					goto __PLXL_Bookmark__segment10_statement11_0;
				case 6:
					goto __PLXL_Bookmark__segment10_statement13_0;
				case 7:
					goto __PLXL_Bookmark__segment10_statement15_0;
				case 8:
					goto __PLXL_Bookmark__segment10_statement17_0;
				case 9:
					goto __PLXL_Bookmark__segment10_statement19_0;
				case 10:
					goto __PLXL_Bookmark__segment10_statement21_0;
				case 11:
					goto __PLXL_Bookmark__segment10_statement23_0;
				case 12:
					goto __PLXL_Bookmark__segment10_statement25_0;
				case 13:
					goto __PLXL_Bookmark__segment10_statement27_0;
				case 14:
					goto __PLXL_Bookmark__segment10_statement29_0;
				case 15:
					goto __PLXL_Bookmark__context9_committing;
				case 16:
					goto __PLXL_Bookmark__context9_committing_track;
				case 17:
					goto __PLXL_Bookmark__context9_committing_replay;
				case 18:
					goto __PLXL_Bookmark__context9_committing_after;
				case 19:
					goto __PLXL_Bookmark__segment10_statement31_0;
				default:
					goto __segment10_after;
			}
		__PLXL_Bookmark__segment10_statement1_0:
			__state9.__AuditMessageText = null;
			__state9.__AuditMessageSource = null;
			__state9.__AuditMessageDetail = null;
			__state9.__state = null;
			__state9.__auditMsg = null;
			__context9.PrologueCompleted = true;
			if( !PostProgressInc( __segment10, __context9, 1 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement3_0:
			__state9.__AuditMessageText = "";
			if( !PostProgressInc( __segment10, __context9, 2 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement5_0:
			__state9.__AuditMessageSource = "";
			if( !PostProgressInc( __segment10, __context9, 3 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement7_0:
			__state9.__AuditMessageDetail = "";
			if( !PostProgressInc( __segment10, __context9, 4 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement9_0:
			__state9.__state = "";
			if( !PostProgressInc( __segment10, __context9, 5 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement11_0:
			__state9.__auditMsg = "";
			if( !PostProgressInc( __segment10, __context9, 6 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement13_0:
			if( !PreProgressInc( __segment10, __context9, 7 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[86], __eventData[12], _stateMgrs[9].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment10_statement15_0:
			__state9.__AuditMessageSource = "RUNSCRIPT ACTION";
			if( !PostProgressInc( __segment10, __context9, 8 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement17_0:
			if( !PreProgressInc( __segment10, __context9, 9 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[87], __eventData[13], _stateMgrs[9].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment10_statement19_0:
			__state9.__AuditMessageText = "RunScript Action Processing Start for service request# " + __state7.__ctx.ActivityFlowID;
			if( !PostProgressInc( __segment10, __context9, 10 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement21_0:
			__state9.__AuditMessageDetail = string.Empty;
			if( !PostProgressInc( __segment10, __context9, 11 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement23_0:
			__state9.__state = "STARTED";
			if( !PostProgressInc( __segment10, __context9, 12 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement25_0:
			__state9.__auditMsg = (string) Part.XPathLoad( __state1.__ActivationMessage.part, @"string(/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScript']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='RunScript' and namespace-uri()='']/*[local-name()='RunScript' and namespace-uri()='']/*[local-name()='AuditMsg' and namespace-uri()=''])" , typeof(System.String) );
			if( !PostProgressInc( __segment10, __context9, 13 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment10_statement27_0:
			if( !PreProgressInc( __segment10, __context9, 14 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[88], __eventData[14], _stateMgrs[9].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment10_statement29_0:
			if( !__context9.PrepareToPendingCommit(__segment10) )
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
			if( !PostProgressInc( __segment10, __context9, 15 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__context9_committing:
			if( !PreProgressInc( __segment10, __context9, 16 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			// Arguments go to the LogAuditMessage service positionally in an object array: source,
			// text, sync message, detail, state, audit message and context. This order must stay
			// in step with that service's parameters.
			base.ExecService(__context9, typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.LogAuditMessage), new object[]{__state9.__AuditMessageSource, __state9.__AuditMessageText, __state4.__SyncMessage, __state9.__AuditMessageDetail, __state9.__state, __state9.__auditMsg, __state7.__ctx});
			// The audit strings are set to null right after the call and before progress 17 is
			// recorded, so the scope does not keep them past the call.
			__state9.__auditMsg = null;
			__state9.__state = null;
			__state9.__AuditMessageDetail = null;
			__state9.__AuditMessageSource = null;
			__state9.__AuditMessageText = null;
			
		__PLXL_Bookmark__context9_committing_track:
			if( !PreProgressInc( __segment10, __context9, 17 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Microsoft.XLANGs.RuntimeTypes.EventData __event9;
			// The operation code is passed as given. The event carries the sync message, so
			// tracking records that message with this step.
			__event9 = new Microsoft.XLANGs.RuntimeTypes.EventData( (Microsoft.XLANGs.RuntimeTypes.Operation)65538);
			__event9.Messages.Add(__state4.__SyncMessage);
			Tracker.FireEvent( __eventLocations[89], __event9, _stateMgrs[9].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__context9_committing_replay:
			if( !__context9.CleanupAndPrepareToCommit(__segment10) )
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
			if( !PostProgressInc( __segment10, __context9, 18 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__context9_committing_after:
			if( !PreProgressInc( __segment10, __context9, 19 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			// OnCommit follows the recording of progress 19. A resume at 19 skips it and goes
			// straight to SegmentDone.
			__context9.OnCommit();
			
		__PLXL_Bookmark__segment10_statement31_0:
			__segment10.SegmentDone();
			_segments[8].PredecessorDone(this);
			
		__segment10_after:
			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		

    /// <summary>
    /// Runs the scope held in _stateMgrs[10]. It copies the ActionSection/RunScript element of the
    /// activation message into _Doc and deserializes that XML into __state7.__runScriptParameters.
    /// It then stores the item at index 0 of ScriptItem as __currentScriptItem and commits. Unlike
    /// the other two segments, it does not read the sync message.
    /// </summary>
    public Microsoft.XLANGs.Core.StopConditions segment11(Microsoft.XLANGs.Core.StopConditions stopOn)
		{
			// Bind local symbols
			Segment __segment11 = _segments[11];
			Microsoft.XLANGs.Core.Context __context10 = _stateMgrs[10] as Microsoft.XLANGs.Core.Context;
			__RunScript_1 __state1 = _stateMgrs[1] as __RunScript_1;
			__TransactAllActionSpecificLogic_7 __state7 = _stateMgrs[7] as __TransactAllActionSpecificLogic_7;
			____scope4_10 __state10 = _stateMgrs[10] as ____scope4_10;
			
			// Transfer control via computed goto
			switch( __segment11.Progress )
			{
				case 0:
					goto __PLXL_Bookmark__segment11_statement2_0;
				case 1:
					goto __PLXL_Bookmark__segment11_statement4_0;
				case 2:
					goto __PLXL_Bookmark__segment11_statement6_0;
				case 3:
					goto __PLXL_Bookmark__segment11_statement8_0;
				case 4:
					goto __PLXL_Bookmark__segment11_statement10_0;
				case 5:
					goto __PLXL_Bookmark__segment11_statement12_0;
				case 6:
					goto __PLXL_Bookmark__segment11_statement14_0;
				case 7:
					goto __PLXL_Bookmark__segment11_statement17_0;
				case 8:
					goto __PLXL_Bookmark__segment11_statement19_0;
				case 9:
					goto __PLXL_Bookmark__context10_committing;
				case 10:
					goto __PLXL_Bookmark__context10_committing_replay;
				case 11:
					goto __PLXL_Bookmark__segment11_statement21_0;
				default:
					goto __segment11_after;
			}
		__PLXL_Bookmark__segment11_statement2_0:
			__state10._Doc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
			__context10.PrologueCompleted = true;
			if( !PostProgressInc( __segment11, __context10, 1 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment11_statement4_0:
			__state10._Doc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
			if( !PostProgressInc( __segment11, __context10, 2 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment11_statement6_0:
			if( !PreProgressInc( __segment11, __context10, 3 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[94], __eventData[12], _stateMgrs[10].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment11_statement8_0:
			__state7.__bbUtils.LogBuildingBlockDebugEvent( "RunScript Action beginning deserialization of script object" );
			if( !PostProgressInc( __segment11, __context10, 4 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment11_statement10_0:
			if( !PreProgressInc( __segment11, __context10, 5 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			Tracker.FireEvent( __eventLocations[95], __eventData[13], _stateMgrs[10].TrackDataStream );
			if( IsDebugged )
				return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
			
		__PLXL_Bookmark__segment11_statement12_0:
			__state10._Doc.UnderlyingXmlDocument = (System.Xml.XmlDocument) Part.XPathLoad( __state1.__ActivationMessage.part, @"/*[local-name()='HwsMessage' and namespace-uri()='http://microsoft.com/Services/ZeroTouch/BuildingBlocks/RunScript']/*[local-name()='ActionSection' and namespace-uri()='']/*[local-name()='RunScript' and namespace-uri()='']" , typeof(System.Xml.XmlDocument) );
			if( !PostProgressInc( __segment11, __context10, 6 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment11_statement14_0:
			__state7.__runScriptParameters = (global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript)__state7.__bbUtils.DeserializeObject(__state7.__runScriptParameters.GetType(), __state10._Doc.UnderlyingXmlDocument.OuterXml);
			// _Doc is released right after deserialization and before progress 7 is recorded, so a
			// resume at case 7 does not need it.
			__state10._Doc = null;
			if( !PostProgressInc( __segment11, __context10, 7 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment11_statement17_0:
			__state7.__currentScriptItem = __state7.__runScriptParameters.ScriptItem.GetScriptItemForIndex(0);
			if( !PostProgressInc( __segment11, __context10, 8 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__segment11_statement19_0:
			__state7.__bbUtils.LogBuildingBlockDebugEvent( "RunScript Action completed deserialization of script object" );
			if( !PostProgressInc( __segment11, __context10, 9 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__context10_committing:
			if( !__context10.CleanupAndPrepareToCommit(__segment11) )
				return Microsoft.XLANGs.Core.StopConditions.Blocked;
			if( !PostProgressInc( __segment11, __context10, 10 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
		__PLXL_Bookmark__context10_committing_replay:
			if( !PreProgressInc( __segment11, __context10, 11 ) )
				return Microsoft.XLANGs.Core.StopConditions.Paused;
			
			// OnCommit follows the recording of progress 11. A resume at 11 skips it and only
			// marks the segment done before notifying segment 8.
			__context10.OnCommit();
			
		__PLXL_Bookmark__segment11_statement21_0:
			__segment11.SegmentDone();
			_segments[8].PredecessorDone(this);
			
		__segment11_after:
			return Microsoft.XLANGs.Core.StopConditions.Completed;
		}
		
  }

}
