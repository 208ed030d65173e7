/*
 * Holds two resumable segments of the StandardExceptionHandling service, plus the state classes
 * for its scopes. segment4 runs inside the atomic script scope, state manager 4. It takes that
 * scope's locks and picks up bbUtils from the handling scope. It then builds a command line from
 * the payload context and the caught exception, runs cscript.exe with the exception rule's
 * parameters followed by that command line, waits for the script to exit, commits, and releases
 * segment 1. segment5 is the script scope's compensation handler. Each nested class ties a scope
 * index from 0 to 4 to its own segment and declares the variables that the segments read.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using System;
    using System.Text;
    using System.Data;
    using System.Diagnostics;
    using System.Collections;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using Microsoft.RuleEngine;
    using Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload;
    using Microsoft.Services.ZeroTouch.ZeroTouchActionParameters;
    using ZTPMailPipeline;
    using Microsoft.Services.ZeroTouch.ServiceDocuments;

    public sealed partial class StandardExceptionHandling : BTXService {

        /// <summary>
        /// Convert.ToString turns a null object into an empty string. Each double quote becomes a
        /// single quote, so a value that segment4 wraps in quotes cannot end its argument early: He
        /// said "hi" becomes He said 'hi'.
        /// </summary>
        private static string ToScriptArgumentValue(object value)
        {
            return Convert.ToString(value).Replace("\"", "'");
        }

        /// <summary>
        /// A state machine keyed on segment.Progress. After each step, PostProgressInc saves the
        /// next step number. When it returns false the method returns Paused, and a later call
        /// re-enters the switch at the saved step.
        /// </summary>
        public StopConditions segment4(StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = _segments[4];
            // context and scriptTransaction are the same object, _stateMgrs[4], seen through two
            // types.
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
            // The long-running handling scope owns the values read below: __ctx,
            // __exceptionObject, __exceptionRule and __bbUtils.
            __StandardExceptionHandling_1 handlingScope = (__StandardExceptionHandling_1)_stateMgrs[1];
            __RunScriptExecutionTransaction_4 scriptTransaction = (__RunScriptExecutionTransaction_4)_stateMgrs[4];
            
            switch (segment.Progress) {
            case 0:
                // Cases 0 to 3 each take one lock: a write lock at index 0, then read locks at 1
                // to 3. If a lock is not granted, the method returns Blocked without advancing
                // Progress, so the same lock is asked for again on the next call.
                if (!scriptTransaction.LockWrite(0, _segments[4])) {
                    return (StopConditions.Blocked);
                }
                if (PostProgressInc(segment, context, 1)) {
                    goto case 1;
                } else {
                    return (StopConditions.Paused);
                }
            case 1:
                if (!scriptTransaction.LockRead(1, _segments[4])) {
                    return (StopConditions.Blocked);
                }
                if (PostProgressInc(segment, context, 2)) {
                    goto case 2;
                } else {
                    return (StopConditions.Paused);
                }
            case 2:
                if (!scriptTransaction.LockRead(2, _segments[4])) {
                    return (StopConditions.Blocked);
                }
                if (PostProgressInc(segment, context, 3)) {
                    goto case 3;
                } else {
                    return (StopConditions.Paused);
                }
            case 3:
                if (!scriptTransaction.LockRead(3, _segments[4])) {
                    return (StopConditions.Blocked);
                }
                if (PostProgressInc(segment, context, 4)) {
                    goto case 4;
                } else {
                    return (StopConditions.Paused);
                }
            case 4:
                // These three members are reset before the prologue ends, so a retried run of this
                // atomic scope does not start with objects left over from an earlier attempt.
                scriptTransaction.__cmdline = null;
                scriptTransaction.__oProcessInfo = null;
                scriptTransaction.__oProcess = null;

                // bbUtils is passed through the transaction's SaveObject, and the result is stored
                // in this scope's own field. Later steps log through scriptTransaction.__bbUtils
                // rather than through the handling scope.
                scriptTransaction.__bbUtils = ((Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils)(scriptTransaction).SaveObject(handlingScope.__bbUtils, 0));
                // Marks the end of scope setup; the script-building body starts at case 5.
                context.PrologueCompleted = true;
                if (PostProgressInc(segment, context, 5)) {
                    goto case 5;
                } else {
                    return (StopConditions.Paused);
                }
            case 5:
                scriptTransaction.__cmdline = new StringBuilder();
                if (PostProgressInc(segment, context, 6)) {
                    goto case 6;
                } else {
                    return (StopConditions.Paused);
                }
            case 6:
                scriptTransaction.__oProcessInfo = new ProcessStartInfo();
                if (PostProgressInc(segment, context, 7)) {
                    goto case 7;
                } else {
                    return (StopConditions.Paused);
                }
            case 7:
                scriptTransaction.__oProcess = new Process();
                if (PostProgressInc(segment, context, 8)) {
                    goto case 8;
                } else {
                    return (StopConditions.Paused);
                }
            case 8:
                // PreProgressInc advances Progress to 9 before the tracking event fires. If the
                // service is being debugged it returns InBreakpoint, and the resumed call goes
                // straight on to case 9.
                if (!PreProgressInc(segment, context, 9)) {
                    return (StopConditions.Paused);
                }
                Tracker.FireEvent(__eventLocations[38], __eventData[2], _stateMgrs[4].TrackDataStream);
                if (!IsDebugged) {
                    goto case 9;
                } else {
                    return (StopConditions.InBreakpoint);
                }
            case 9:
                // Every Append begins with a space and a /Name:value pair. IDs are added as they
                // are, while text values are passed through ToScriptArgumentValue and wrapped in
                // double quotes. For example, a ServiceName of Mail "Pro" becomes
                // /ServiceName:"Mail 'Pro'".
                scriptTransaction.__cmdline.Append((" /ActivityFlowID:" + handlingScope.__ctx.ActivityFlowID));
                if (PostProgressInc(segment, context, 10)) {
                    goto case 10;
                } else {
                    return (StopConditions.Paused);
                }
            case 10:
                if (!PreProgressInc(segment, context, 11)) {
                    return (StopConditions.Paused);
                }
                Tracker.FireEvent(__eventLocations[39], __eventData[3], _stateMgrs[4].TrackDataStream);
                if (!IsDebugged) {
                    goto case 11;
                } else {
                    return (StopConditions.InBreakpoint);
                }
            case 11:
                scriptTransaction.__cmdline.Append((" /ServiceID:" + handlingScope.__ctx.ServiceID));
                if (PostProgressInc(segment, context, 12)) {
                    goto case 12;
                } else {
                    return (StopConditions.Paused);
                }
            case 12:
                scriptTransaction.__cmdline.Append((" /ServiceName:\"" + (ToScriptArgumentValue(handlingScope.__ctx.ServiceName) + "\"")));
                if (PostProgressInc(segment, context, 13)) {
                    goto case 13;
                } else {
                    return (StopConditions.Paused);
                }
            case 13:
                scriptTransaction.__cmdline.Append((" /ServicePlan:\"" + (ToScriptArgumentValue(handlingScope.__ctx.ServicePlan) + "\"")));
                if (PostProgressInc(segment, context, 14)) {
                    goto case 14;
                } else {
                    return (StopConditions.Paused);
                }
            case 14:
                scriptTransaction.__cmdline.Append((" /ServicePlanID:" + handlingScope.__ctx.ServicePlanID));
                if (PostProgressInc(segment, context, 15)) {
                    goto case 15;
                } else {
                    return (StopConditions.Paused);
                }
            case 15:
                scriptTransaction.__cmdline.Append((" /TargetDevice:\"" + (ToScriptArgumentValue(handlingScope.__ctx.TargetDevice) + "\"")));
                if (PostProgressInc(segment, context, 16)) {
                    goto case 16;
                } else {
                    return (StopConditions.Paused);
                }
            case 16:
                scriptTransaction.__cmdline.Append((" /TargetUser:\"" + (ToScriptArgumentValue(handlingScope.__ctx.TargetUser) + "\"")));
                if (PostProgressInc(segment, context, 17)) {
                    goto case 17;
                } else {
                    return (StopConditions.Paused);
                }
            case 17:
                scriptTransaction.__cmdline.Append((" /RequestingUser:\"" + (ToScriptArgumentValue(handlingScope.__ctx.RequestingUser) + "\"")));
                if (PostProgressInc(segment, context, 18)) {
                    goto case 18;
                } else {
                    return (StopConditions.Paused);
                }
            case 18:
                // If the exception has no message or stack trace, ToScriptArgumentValue yields an
                // empty string, giving /ExceptionMessage:"" or /ExceptionStackTrace:"".
                scriptTransaction.__cmdline.Append((" /ExceptionMessage:\"" + (ToScriptArgumentValue(handlingScope.__exceptionObject.Message) + "\"")));
                if (PostProgressInc(segment, context, 19)) {
                    goto case 19;
                } else {
                    return (StopConditions.Paused);
                }
            case 19:
                scriptTransaction.__cmdline.Append((" /ExceptionStackTrace:\"" + (ToScriptArgumentValue(handlingScope.__exceptionObject.StackTrace) + "\"")));
                if (PostProgressInc(segment, context, 20)) {
                    goto case 20;
                } else {
                    return (StopConditions.Paused);
                }
            case 20:
                if (!PreProgressInc(segment, context, 21)) {
                    return (StopConditions.Paused);
                }
                Tracker.FireEvent(__eventLocations[40], __eventData[2], _stateMgrs[4].TrackDataStream);
                if (!IsDebugged) {
                    goto case 21;
                } else {
                    return (StopConditions.InBreakpoint);
                }
            case 21:
                // Logs the full argument string together with RuleParameters, labelled as the file
                // name, before the process is configured.
                scriptTransaction.__bbUtils.LogBuildingBlockDebugEvent((("Standard Exception Handler Ran Script. Command Line: " + scriptTransaction.__cmdline.ToString()) + (" File Name: " + handlingScope.__exceptionRule.RuleParameters)));
                if (PostProgressInc(segment, context, 22)) {
                    goto case 22;
                } else {
                    return (StopConditions.Paused);
                }
            case 22:
                if (!PreProgressInc(segment, context, 23)) {
                    return (StopConditions.Paused);
                }
                Tracker.FireEvent(__eventLocations[41], __eventData[3], _stateMgrs[4].TrackDataStream);
                if (!IsDebugged) {
                    goto case 23;
                } else {
                    return (StopConditions.InBreakpoint);
                }
            case 23:
                // The rule parameters come first, then a space, then the built string, which
                // starts with its own space. With RuleParameters of x.vbs the arguments read x.vbs
                // /ActivityFlowID:... with two spaces. The StringBuilder is then cleared because
                // nothing else needs it.
                scriptTransaction.__oProcessInfo.Arguments = (handlingScope.__exceptionRule.RuleParameters + (" " + scriptTransaction.__cmdline.ToString()));
                if (scriptTransaction != null) {
                    scriptTransaction.__cmdline = null;
                }
                if (PostProgressInc(segment, context, 24)) {
                    goto case 24;
                } else {
                    return (StopConditions.Paused);
                }
            case 24:
                // Process requires UseShellExecute to be false before standard output and standard
                // error can be redirected, which cases 27 and 28 do.
                scriptTransaction.__oProcessInfo.UseShellExecute = false;
                if (PostProgressInc(segment, context, 25)) {
                    goto case 25;
                } else {
                    return (StopConditions.Paused);
                }
            case 25:
                scriptTransaction.__oProcessInfo.CreateNoWindow = true;
                if (PostProgressInc(segment, context, 26)) {
                    goto case 26;
                } else {
                    return (StopConditions.Paused);
                }
            case 26:
                // The rule parameters sit at the front of Arguments, so cscript gets them ahead of
                // the named /Key:value switches.
                scriptTransaction.__oProcessInfo.FileName = "c:\\windows\\system32\\cscript.exe ";
                if (PostProgressInc(segment, context, 27)) {
                    goto case 27;
                } else {
                    return (StopConditions.Paused);
                }
            case 27:
                scriptTransaction.__oProcessInfo.RedirectStandardError = true;
                if (PostProgressInc(segment, context, 28)) {
                    goto case 28;
                } else {
                    return (StopConditions.Paused);
                }
            case 28:
                scriptTransaction.__oProcessInfo.RedirectStandardOutput = true;
                if (PostProgressInc(segment, context, 29)) {
                    goto case 29;
                } else {
                    return (StopConditions.Paused);
                }
            case 29:
                // The start info is handed to the Process, and the scope's own reference is then
                // dropped.
                scriptTransaction.__oProcess.StartInfo = scriptTransaction.__oProcessInfo;
                if (scriptTransaction != null) {
                    scriptTransaction.__oProcessInfo = null;
                }
                if (PostProgressInc(segment, context, 30)) {
                    goto case 30;
                } else {
                    return (StopConditions.Paused);
                }
            case 30:
                // Start must come before the two Begin...ReadLine calls. The asynchronous reads
                // drain the redirected pipes so the script cannot stall on a full buffer while
                // WaitForExit waits.
                scriptTransaction.__oProcess.Start();
                scriptTransaction.__oProcess.BeginOutputReadLine();
                scriptTransaction.__oProcess.BeginErrorReadLine();
                if (PostProgressInc(segment, context, 31)) {
                    goto case 31;
                } else {
                    return (StopConditions.Paused);
                }
            case 31:
                // Blocks with no time limit until the script exits; the Process reference is then
                // dropped.
                scriptTransaction.__oProcess.WaitForExit();
                if (scriptTransaction != null) {
                    scriptTransaction.__oProcess = null;
                }
                if (PostProgressInc(segment, context, 32)) {
                    goto case 32;
                } else {
                    return (StopConditions.Paused);
                }
            case 32:
                // Returns Blocked without advancing Progress if the transaction cannot yet prepare
                // to commit, so this check runs again on the next call.
                if (!scriptTransaction.CleanupAndPrepareToCommit(segment)) {
                    return (StopConditions.Blocked);
                }
                if (PostProgressInc(segment, context, 33)) {
                    goto case 33;
                } else {
                    return (StopConditions.Paused);
                }
            case 33:
                // Progress is saved as 34 before OnCommit runs, so a call that resumes after the
                // commit starts at case 34.
                if (!PreProgressInc(segment, context, 34)) {
                    return (StopConditions.Paused);
                }
                scriptTransaction.OnCommit();
                goto case 34;
            case 34:
                // Finishing this segment and calling PredecessorDone on segment 1 lets the
                // handling scope carry on after the script scope.
                segment.SegmentDone();
                _segments[1].PredecessorDone(this);
                break;
            }
            return (StopConditions.Completed);
        }

        /// <summary>
        /// The compensation segment for scope 4, named by that scope's CompensationSegment of 5. It
        /// opens compensation, fires two tracking events that can each stop at a breakpoint, and
        /// closes compensation. It returns Initialized when OnEndCompensation reports true, and
        /// Completed otherwise.
        /// </summary>
        public StopConditions segment5(StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment segment = _segments[5];
            Microsoft.XLANGs.Core.Context context = (Microsoft.XLANGs.Core.Context)_stateMgrs[4];
            __RunScriptExecutionTransaction_4 scriptTransaction = (__RunScriptExecutionTransaction_4)_stateMgrs[4];
            
            switch (segment.Progress) {
            case 0:
                // Must run before the tracking steps, because OnEndCompensation in case 3 closes
                // what this opens for scope 4.
                OnBeginCompensation(4);
                if (PostProgressInc(segment, context, 1)) {
                    goto case 1;
                } else {
                    return (StopConditions.Paused);
                }
            case 1:
                if (!PreProgressInc(segment, context, 2)) {
                    return (StopConditions.Paused);
                }
                Tracker.FireEvent(__eventLocations[42], __eventData[10], _stateMgrs[4].TrackDataStream);
                if (!IsDebugged) {
                    goto case 2;
                } else {
                    return (StopConditions.InBreakpoint);
                }
            case 2:
                if (!PreProgressInc(segment, context, 3)) {
                    return (StopConditions.Paused);
                }
                Tracker.FireEvent(__eventLocations[43], __eventData[11], _stateMgrs[4].TrackDataStream);
                if (!IsDebugged) {
                    goto case 3;
                } else {
                    return (StopConditions.InBreakpoint);
                }
            case 3:
                if (OnEndCompensation(4, segment)) {
                    return (StopConditions.Initialized);
                }
                break;
            }
            return (StopConditions.Completed);
        }
        
        /// <summary>
        /// The service-level scope at index 0. It starts and ends at segment 0 and has no
        /// compensation segment (-1).
        /// </summary>
        [Serializable()]
        public class __StandardExceptionHandling_root_0 : ServiceContext {
            
            public __StandardExceptionHandling_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "StandardExceptionHandling") {
            }
            
            public override int Index {
                get {
                    return 0;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[0];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[0];
                }
            }

            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            /// <summary>
            /// Every scope class here handles an error by running Finally and returning false.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        
        /// <summary>
        /// The long-running handling scope at index 1. Its fields are the variables that segment4
        /// reads through state manager 1. CombineParentCommit is true.
        /// </summary>
        [Serializable()]
        public class __StandardExceptionHandling_1 : LongRunningTransaction {
            
            [UserVariableAttribute("StandardExceptionMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema __StandardExceptionMessage;

            [UserVariableAttribute("bbUtils")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;

            [UserVariableAttribute("InitiatorEmail")]
            internal string __InitiatorEmail;

            [UserVariableAttribute("xmlDoc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __xmlDoc;

            [UserVariableAttribute("ctx")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;

            [UserVariableAttribute("exceptionObject")]
            internal System.Exception __exceptionObject;

            [UserVariableAttribute("exceptionRule")]
            internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;

            /// <summary>
            /// A uses port whose physical binding is the ZTPMailPipeline type.
            /// </summary>
            [PortAttribute(EXLangSParameter.eUses | EXLangSParameter.eLinkType)]
            [PhysicalBindingAttribute(typeof(global::ZTPMailPipeline.ZTPMailPipeline))]
            [UserVariableAttribute("SendStandardExceptionMessage")]
            internal Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardErrorMessage SendStandardExceptionMessage;
            
            public __StandardExceptionHandling_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "StandardExceptionHandling") {
            }
            
            public override int Index {
                get {
                    return 1;
                }
            }
            
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[1];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[1];
                }
            }

            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            public override bool OnError() {
                Finally();
                return false;
            }
        }

        /// <summary>
        /// A long-running scope at index 2 with its own segment 2. It keeps the exception message,
        /// bbUtils and the mail-pipeline port.
        /// </summary>
        [Serializable()]
        public class __Transaction_3_2 : LongRunningTransaction {
            
            [UserVariableAttribute("StandardExceptionMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_StandardExceptionSchema __StandardExceptionMessage;

            [UserVariableAttribute("bbUtils")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;

            [PortAttribute(EXLangSParameter.eUses | EXLangSParameter.eLinkType)]
            [PhysicalBindingAttribute(typeof(global::ZTPMailPipeline.ZTPMailPipeline))]
            [UserVariableAttribute("SendStandardExceptionMessage")]
            internal Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.StandardErrorMessage SendStandardExceptionMessage;
            
            public __Transaction_3_2(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Transaction_3") {
            }
            
            public override int Index {
                get {
                    return 2;
                }
            }
            
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[2];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[2];
                }
            }

            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            public override bool OnError() {
                Finally();
                return false;
            }
        }

        /// <summary>
        /// The atomic scope at index 3. It retries, runs in batch mode, has a Timeout of 60 and
        /// uses RepeatableRead isolation.
        /// </summary>
        [Serializable()]
        public class __Transaction_2_3 : AtomicTransaction {
            
            [UserVariableAttribute("bbUtils")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;

            [UserVariableAttribute("exceptionRule")]
            internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;

            /// <summary>
            /// The data connections, the SqlConnection and the tracking interceptor are marked
            /// NonSerialized, so they are never saved with the scope's state.
            /// </summary>
            [NonSerialized()]
            [UserVariableAttribute("dataConnectionServices")]
            internal Microsoft.RuleEngine.DataConnection __dataConnectionServices;

            [NonSerialized()]
            [UserVariableAttribute("dataConnectionServiceActions")]
            internal Microsoft.RuleEngine.DataConnection __dataConnectionServiceActions;

            [UserVariableAttribute("arry")]
            internal System.Array __arry;

            [UserVariableAttribute("arrayList")]
            internal System.Collections.ArrayList __arrayList;

            [UserVariableAttribute("provisioningRequest")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived __provisioningRequest;

            [UserVariableAttribute("doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;

            [NonSerialized()]
            [UserVariableAttribute("dataConnectionServicePlans")]
            internal Microsoft.RuleEngine.DataConnection __dataConnectionServicePlans;

            [NonSerialized()]
            [UserVariableAttribute("sqlConn")]
            internal System.Data.SqlClient.SqlConnection __sqlConn;

            [NonSerialized()]
            [UserVariableAttribute("trackingInterceptor")]
            internal Microsoft.RuleEngine.DebugTrackingInterceptor __trackingInterceptor;

            [UserVariableAttribute("pol")]
            internal Microsoft.RuleEngine.Policy __pol;
            
            public __Transaction_2_3(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Transaction_2") {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = IsolationLevel.RepeatableRead;
            }
            
            public override int Index {
                get {
                    return 3;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[3];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[3];
                }
            }

            public override int CompensationSegment {
                get {
                    return -1;
                }
            }

            public override bool OnError() {
                Finally();
                return false;
            }
        }

        /// <summary>
        /// The atomic scope at index 4 whose body is segment4 and whose compensation is segment5.
        /// It retries, runs in batch mode, has a Timeout of 500 and uses Snapshot isolation.
        /// </summary>
        [Serializable()]
        public class __RunScriptExecutionTransaction_4 : AtomicTransaction {

            [UserVariableAttribute("bbUtils")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;

            /// <summary>
            /// __cmdline is serializable and lives from case 5 until it is cleared in case 23.
            /// </summary>
            [UserVariableAttribute("cmdline")]
            internal System.Text.StringBuilder __cmdline;

            /// <summary>
            /// The start info and the Process are NonSerialized and are not saved with the scope.
            /// segment4 creates both and clears both within cases 6 to 31.
            /// </summary>
            [NonSerialized()]
            [UserVariableAttribute("oProcessInfo")]
            internal System.Diagnostics.ProcessStartInfo __oProcessInfo;

            [NonSerialized()]
            [UserVariableAttribute("oProcess")]
            internal System.Diagnostics.Process __oProcess;
            
            public __RunScriptExecutionTransaction_4(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "RunScriptExecutionTransaction") {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 500;
                this.TranIsolationLevel = IsolationLevel.Snapshot;
            }
            
            public override int Index {
                get {
                    return 4;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[4];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[4];
                }
            }

            /// <summary>
            /// Returning 5 links this scope to segment5 as its compensation handler.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return 5;
                }
            }

            public override bool OnError() {
                Finally();
                return false;
            }
        }
    }
}
