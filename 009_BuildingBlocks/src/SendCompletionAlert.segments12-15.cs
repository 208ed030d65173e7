/*
 * Runs four resumable steps of the SendCompletionAlert orchestration, each a switch over its
 * segment's Progress so that a call can pause and later resume at the recorded case. segment12
 * loads the CompletionAlert node from the activation message, deserializes it into
 * __completionAlertMessages and sets __loopCount to the last index. segment13 picks the message at
 * __loopCount and fills __targetAddresses, either straight from TargetEmail or through a user-name
 * lookup. segment14 sends __outMessage on the SendSimpleCompletionMessage port, and segment15 runs
 * as scope 13's catch handler, logging a SendMessageException. State passes between them through
 * the shared __TransactAllActionSpecificLogic_7 instance in _stateMgrs[7], and segments 12, 13 and
 * 14 finish by calling PredecessorDone on segment 11.
 */
using System;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    internal sealed partial class SendCompletionAlert : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        /// <summary>
        /// Returns Paused when a progress step can't be recorded, InBreakpoint under a debugger,
        /// MajorRetry when the context can't prepare to commit, and Completed once the switch ends;
        /// a later call re-enters at the case held in __segment.Progress.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment12(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment __segment = _segments[12];
            // __context and ____scope5_11Instance are the same object, _stateMgrs[11], seen once
            // as its base Context and once as its scope type.
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)_stateMgrs[11]);
            ____scope5_11 ____scope5_11Instance = ((____scope5_11)_stateMgrs[11]);
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7Instance = ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]);
            __SendCompletionAlert_1 __SendCompletionAlert_1Instance = ((__SendCompletionAlert_1)_stateMgrs[1]);
            // Each case passes the next case number to PreProgressInc or PostProgressInc; when
            // that call returns false the method returns Paused, so a later call resumes at the
            // recorded case instead of starting over.
            switch (__segment.Progress)
            {
case 0:
 __context.PrologueCompleted = true;
 if (PostProgressInc(__segment, __context, 1))
 goto case 1;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 1:
 if (!PreProgressInc(__segment, __context, 2))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 // Progress was set to 2 before this event fires, so returning InBreakpoint below lets the segment
 // resume at case 2 without firing the event again.
 this.Tracker.FireEvent(__eventLocations[97], __eventData[12], _stateMgrs[11].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 2;
case 2:
 // Selects the CompletionAlert element under HwsMessage/ActionSection by local name into the
 // shared __xmlDoc; the outer element must be in the SendCompletionAlert namespace and the two
 // inner ones in no namespace.
 __TransactAllActionSpecificLogic_7Instance.__xmlDoc.UnderlyingXmlDocument = ((System.Xml.XmlDocument)Microsoft.XLANGs.Core.Part.XPathLoad(__SendCompletionAlert_1Instance.__ActivationMessage.part, "/*[local-name()=\'HwsMessage\' and namespace-uri()=\'http://microsoft.com/Services/ZeroTo" +
"uch/BuildingBlocks/SendCompletionAlert\']/*[local-name()=\'ActionSection\' and namespace-uri()=\'\']/*[local-name()=\'CompletionAlert\' and namespace-uri()=\'\']", typeof(System.Xml.XmlDocument)));
 if (PostProgressInc(__segment, __context, 3))
 goto case 3;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 3:
 if (!PreProgressInc(__segment, __context, 4))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[98], __eventData[13], _stateMgrs[11].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 4;
case 4:
 // Logs the full outer XML of the selected node, so the debug log holds the whole alert payload.
 __TransactAllActionSpecificLogic_7Instance.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert starting loop processing for document: " + __TransactAllActionSpecificLogic_7Instance.__xmlDoc.UnderlyingXmlDocument.OuterXml);
 if (PostProgressInc(__segment, __context, 5))
 goto case 5;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 5:
 // The target type comes from the current __completionAlertMessages value via GetType, so that
 // field must already hold a non-null object here or this line throws NullReferenceException; the
 // deserialized result then replaces it.
 __TransactAllActionSpecificLogic_7Instance.__completionAlertMessages = ((Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.CompletionAlert)__TransactAllActionSpecificLogic_7Instance.__bbUtils.DeserializeObject(__TransactAllActionSpecificLogic_7Instance.__completionAlertMessages.GetType(), __TransactAllActionSpecificLogic_7Instance.__xmlDoc.UnderlyingXmlDocument.OuterXml));
 if (PostProgressInc(__segment, __context, 6))
 goto case 6;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 6:
 // __loopCount holds the last zero-based index, not the count: with 3 messages it is 2, and with
 // an empty list it is -1.
 __TransactAllActionSpecificLogic_7Instance.__loopCount = __TransactAllActionSpecificLogic_7Instance.__completionAlertMessages.CompletionAlertMessages.Count - 1;
 if (PostProgressInc(__segment, __context, 7))
 goto case 7;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 7:
 // Adds 1 back to report a count, so 3 messages log as "Processing 3 Message Nodes" and an empty
 // list logs 0.
 __TransactAllActionSpecificLogic_7Instance.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Processing " + System.Convert.ToString(__TransactAllActionSpecificLogic_7Instance.__loopCount + 1) + " Message Nodes");
 if (PostProgressInc(__segment, __context, 8))
 goto case 8;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 8:
 // If the context can't be cleaned up and prepared, MajorRetry is returned without advancing
 // progress, so the next call retries the commit from case 8.
 if (!__context.CleanupAndPrepareToCommit(__segment))
 return Microsoft.XLANGs.Core.StopConditions.MajorRetry;
 if (!PostProgressInc(__segment, __context, 9))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
goto case 9;
case 9:
 if (!PreProgressInc(__segment, __context, 10))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 __context.OnCommit();
 goto case 10;
case 10:
// Marks this segment finished and tells segment 11 that one of its predecessors is done.
__segment.SegmentDone();
 _segments[11].PredecessorDone(this);
 break;
default:
 break;
} return Microsoft.XLANGs.Core.StopConditions.Completed;
}
        /// <summary>
        /// Picks the alert at __loopCount and tests its TargetEmail against an address pattern. A
        /// match uses TargetEmail as the address; otherwise GetEMailAddressForUserName supplies
        /// one. Both paths copy InfoPathEnabled into scope 4 and join at case 21 for the commit.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment13(Microsoft.XLANGs.Core.StopConditions stopOn) {
            // __matchExpected never changes from true, so __matchResult in case 7 is simply
            // __mtch.Success.
            bool __matchExpected = true;
            bool __matchResult;
            Microsoft.XLANGs.Core.Segment __segment = _segments[13];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)_stateMgrs[12]);
            ____scope4_10 ____scope4_10Instance = ((____scope4_10)_stateMgrs[10]);
            ____scope6_12 ____scope6_12Instance = ((____scope6_12)_stateMgrs[12]);
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7Instance = ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]);
            switch (__segment.Progress)
            {
case 0:
 // Both regex variables live in the scope 6 state object; they are reset to null here at entry and
 // again right after use in cases 5 and 7.
 ____scope6_12Instance.__rx = default(System.Text.RegularExpressions.Regex);
 ____scope6_12Instance.__mtch = default(System.Text.RegularExpressions.Match);
 __context.PrologueCompleted = true;
 if (PostProgressInc(__segment, __context, 1))
 goto case 1;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 1:
 if (!PreProgressInc(__segment, __context, 2))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[104], __eventData[12], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 2;
case 2:
 // Reads the element at __loopCount as set by segment12; nothing in this segment changes
 // __loopCount.
 __TransactAllActionSpecificLogic_7Instance.__currentAlertMessage = __TransactAllActionSpecificLogic_7Instance.__completionAlertMessages.CompletionAlertMessages.GetMessageForIndex(__TransactAllActionSpecificLogic_7Instance.__loopCount);
 if (PostProgressInc(__segment, __context, 3))
 goto case 3;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 3:
 if (!PreProgressInc(__segment, __context, 4))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[105], __eventData[13], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 4;
case 4:
 // Pattern: word characters with optional parts joined by '-', '+' or '.', then '@', then a domain
 // that must contain at least one '.'-separated part.
 ____scope6_12Instance.__rx = new System.Text.RegularExpressions.Regex("\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\" +
".\\w+([-.]\\w+)*");
 if (PostProgressInc(__segment, __context, 5))
 goto case 5;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 5:
 ____scope6_12Instance.__mtch = ____scope6_12Instance.__rx.Match(__TransactAllActionSpecificLogic_7Instance.__currentAlertMessage.TargetEmail);
____scope6_12Instance.__rx = default(System.Text.RegularExpressions.Regex);
 if (PostProgressInc(__segment, __context, 6))
 goto case 6;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 6:
 if (!PreProgressInc(__segment, __context, 7))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[107], __eventData[5], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 7;
case 7:
 // A failed match jumps to case 15 (the user-name lookup); a successful one continues at case 8
 // (the plain-address path).
 __matchResult = ____scope6_12Instance.__mtch.Success == __matchExpected;
____scope6_12Instance.__mtch = default(System.Text.RegularExpressions.Match);
 if (!(__matchResult))
 {
 if (PostProgressInc(__segment, __context, 15))
 goto case 15;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 }
 if (PostProgressInc(__segment, __context, 8))
 goto case 8;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 8:
 if (!PreProgressInc(__segment, __context, 9))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[108], __eventData[12], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 9;
case 9:
 __TransactAllActionSpecificLogic_7Instance.__bbUtils.LogBuildingBlockDebugEvent("SendCompletionAlert Detected Plain Mail address");
 if (PostProgressInc(__segment, __context, 10))
 goto case 10;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 10:
 if (!PreProgressInc(__segment, __context, 11))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[109], __eventData[13], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 11;
case 11:
 // Plain-address path: InfoPathEnabled goes into scope 4's variable and TargetEmail is used
 // unchanged as the target address.
 ____scope4_10Instance.__InfoPathEnabled = __TransactAllActionSpecificLogic_7Instance.__currentAlertMessage.InfoPathEnabled;
 if (PostProgressInc(__segment, __context, 12))
 goto case 12;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 12:
 __TransactAllActionSpecificLogic_7Instance.__targetAddresses = __TransactAllActionSpecificLogic_7Instance.__currentAlertMessage.TargetEmail;
 if (PostProgressInc(__segment, __context, 13))
 goto case 13;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 13:
 __TransactAllActionSpecificLogic_7Instance.__bbUtils.LogBuildingBlockDebugEvent("SendC" +
"ompletionAlert sending Completion message to: " + __TransactAllActionSpecificLogic_7Instance.__targetAddresses);
 if (PostProgressInc(__segment, __context, 14))
 goto case 14;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 14:
 // Skips the lookup branch in cases 15 to 20 and goes straight to the shared tail at case 21.
 if (PostProgressInc(__segment, __context, 21))
 goto case 21;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 15:
 if (!PreProgressInc(__segment, __context, 16))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[110], __eventData[12], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 16;
case 16:
 __TransactAllActionSpecificLogic_7Instance.__bbUtils.LogBuildingBlockDebugEvent("SendC" +
"ompletionAlert calling Rule Interpreter");
 if (PostProgressInc(__segment, __context, 17))
 goto case 17;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 17:
 if (!PreProgressInc(__segment, __context, 18))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[111], __eventData[13], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 18;
case 18:
 // Repeats the copy from case 11, because this branch never runs cases 8 to 14.
 ____scope4_10Instance.__InfoPathEnabled = __TransactAllActionSpecificLogic_7Instance.__currentAlertMessage.InfoPathEnabled;
 if (PostProgressInc(__segment, __context, 19))
 goto case 19;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 19:
 // Treats TargetEmail as a user name and uses whatever address GetEMailAddressForUserName returns
 // for it.
 __TransactAllActionSpecificLogic_7Instance.__targetAddresses = __TransactAllActionSpecificLogic_7Instance.__bbUtils.GetEMailAddressForUserName(__TransactAllActionSpecificLogic_7Instance.__currentAlertMessage.TargetEmail);
 if (PostProgressInc(__segment, __context, 20))
 goto case 20;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 20:
 __TransactAllActionSpecificLogic_7Instance.__bbUtils.LogBuildingBlockDebugEvent("SendC" +
"ompletionAlert sending Completion message to: " + __TransactAllActionSpecificLogic_7Instance.__targetAddresses);
 if (PostProgressInc(__segment, __context, 21))
 goto case 21;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 21:
 if (!PreProgressInc(__segment, __context, 22))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[112], __eventData[7], _stateMgrs[12].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 22;
case 22:
 // Both branches reach this commit, so __targetAddresses and InfoPathEnabled are set whichever
 // path ran.
 if (!__context.CleanupAndPrepareToCommit(__segment))
 return Microsoft.XLANGs.Core.StopConditions.MajorRetry;
 if (!PostProgressInc(__segment, __context, 23))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
goto case 23;
case 23:
 if (!PreProgressInc(__segment, __context, 24))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 __context.OnCommit();
 goto case 24;
case 24:
__segment.SegmentDone();
 _segments[11].PredecessorDone(this);
 break;
default:
 break;
} return Microsoft.XLANGs.Core.StopConditions.Completed;
}
        /// <summary>
        /// Sends __outMessage on the SendSimpleCompletionMessage port within scope 13, using the
        /// same context (_stateMgrs[13]) as the catch handler in segment15.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment14(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment __segment = _segments[14];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)_stateMgrs[13]);
            ____scope7_13 ____scope7_13Instance = ((____scope7_13)_stateMgrs[13]);
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7Instance = ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]);
            switch (__segment.Progress)
            {
case 0:
 __context.PrologueCompleted = true;
 if (PostProgressInc(__segment, __context, 1))
 goto case 1;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 1:
 if (!PreProgressInc(__segment, __context, 2))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[127], __eventData[6], _stateMgrs[13].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 2;
case 2:
 // The context is prepared for a pending commit before the send; if that fails, MajorRetry is
 // returned and case 2 runs again on the next call.
 if (!__context.PrepareToPendingCommit(__segment))
 return Microsoft.XLANGs.Core.StopConditions.MajorRetry;
 if (PostProgressInc(__segment, __context, 3))
 goto case 3;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 3:
 if (!PreProgressInc(__segment, __context, 4))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 ((Microsoft.XLANGs.Core.PortBase)__TransactAllActionSpecificLogic_7Instance.SendSimpleCompletionMessage).SendMessage(0, ((Microsoft.XLANGs.BaseTypes.XLANGMessage)__TransactAllActionSpecificLogic_7Instance.__outMessage), null, null, __context, __segment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
 // When the caller's stopOn includes OutblockAfterOp, the method stops right after the send and
 // returns that flag.
 if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutblockAfterOp) != 0)
 return Microsoft.XLANGs.Core.StopConditions.OutblockAfterOp;
 goto case 4;
case 4:
 if (!PreProgressInc(__segment, __context, 5))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
{
 // Builds tracking data that names the sent message and the port; the operation code is passed
 // through as given.
 Microsoft.XLANGs.RuntimeTypes.EventData __sendEventData = new Microsoft.XLANGs.RuntimeTypes.EventData(((Microsoft.XLANGs.RuntimeTypes.Operation)131074));
 __sendEventData.Messages.Add(__TransactAllActionSpecificLogic_7Instance.__outMessage);
 __sendEventData.PortName = "SendSimpleCompletionMessage";
 this.Tracker.FireEvent(__eventLocations[128], __sendEventData, _stateMgrs[13].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
}
 goto case 5;
case 5:
 if (!__context.CleanupAndPrepareToCommit(__segment))
 return Microsoft.XLANGs.Core.StopConditions.MajorRetry;
 if (!PostProgressInc(__segment, __context, 6))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
goto case 6;
case 6:
 if (!PreProgressInc(__segment, __context, 7))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 __context.OnCommit();
 goto case 7;
case 7:
__segment.SegmentDone();
 // Like segments 12 and 13, reports completion to segment 11 after marking itself done.
 _segments[11].PredecessorDone(this);
 break;
default:
 break;
} return Microsoft.XLANGs.Core.StopConditions.Completed;
}
        /// <summary>
        /// Entered through OnBeginCatchHandler(13): it logs the caught SendMessageException held in
        /// scope 13's state, then clears the exception variables.
        /// </summary>
        public Microsoft.XLANGs.Core.StopConditions segment15(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment __segment = _segments[15];
            Microsoft.XLANGs.Core.Context __context = ((Microsoft.XLANGs.Core.Context)_stateMgrs[13]);
            ____scope7_13 ____scope7_13Instance = ((____scope7_13)_stateMgrs[13]);
            __TransactAllActionSpecificLogic_7 __TransactAllActionSpecificLogic_7Instance = ((__TransactAllActionSpecificLogic_7)_stateMgrs[7]);
            switch (__segment.Progress)
            {
case 0:
 OnBeginCatchHandler(13);
 if (PostProgressInc(__segment, __context, 1))
 goto case 1;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 1:
 if (!PreProgressInc(__segment, __context, 2))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[129], __eventData[20], _stateMgrs[13].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 2;
case 2:
 if (!PreProgressInc(__segment, __context, 3))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[130], __eventData[12], _stateMgrs[13].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 3;
case 3:
 // Convert.ToString gives an empty string when InnerException is null, so the log line is still
 // built; Message and StackTrace are concatenated directly.
 __TransactAllActionSpecificLogic_7Instance.__bbUtils.LogBuildingBlockDebugEvent("Caugh" +
"t Exception with message " + ____scope7_13Instance.__e_0.Message + " inner exception: " + System.Convert.ToString(____scope7_13Instance.__e_0.InnerException) + " stack trace: " + ____scope7_13Instance.__e_0.StackTrace);
// The exception is cleared once it has been logged, so scope 13's state no longer holds it.
____scope7_13Instance.__e_0 = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.SendMessageException);
 if (PostProgressInc(__segment, __context, 4))
 goto case 4;
 return Microsoft.XLANGs.Core.StopConditions.Paused;
case 4:
 if (!PreProgressInc(__segment, __context, 5))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[131], __eventData[13], _stateMgrs[13].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 5;
case 5:
 if (!PreProgressInc(__segment, __context, 6))
 return Microsoft.XLANGs.Core.StopConditions.Paused;
 this.Tracker.FireEvent(__eventLocations[132], __eventData[21], _stateMgrs[13].TrackDataStream);
 if (IsDebugged)
 return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
 goto case 6;
case 6:
 // Clears __exv__ as well, then calls OnEndCatchHandler for scope 13; unlike segments 12 to 14,
 // this segment marks itself done without calling PredecessorDone on segment 11.
 ____scope7_13Instance.__exv__ = default(System.Exception);
 OnEndCatchHandler(13, __segment);
__segment.SegmentDone();
 break;
} return Microsoft.XLANGs.Core.StopConditions.Completed;
}
    }
}
