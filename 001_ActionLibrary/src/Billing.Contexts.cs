/*
 * Holds the per-scope state of the Billing orchestration service. Each nested serializable class
 * is one scope or transaction context, identified by its Index, and keeps that scope's
 * orchestration variables as fields tagged with UserVariableAttribute. InitialSegment and
 * FinalSegment tie a context to an entry of the service's _segments array; from context 5 onward
 * that entry is one past the Index. Atomic contexts set retry, batching, a timeout of 60 and an
 * isolation level in their constructors. OnError either calls Finally and returns false, or arms a
 * handler segment and returns true so the error is handled inside the context.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        /// <summary>
        /// Outermost long-running context, Index 1, starting and ending in segment 1. It declares
        /// the broadest set of variables: the activation message, the response, interrupt, sync and
        /// finish messages, six correlations, the exception and helper objects, and eleven
        /// subscription wrappers. Inner contexts declare fields with the same variable names, but
        /// each context object has its own field, so the shown code does not link a value here to
        /// one there.
        /// </summary>
        [System.Serializable]
        public class __Billing_1 : Microsoft.XLANGs.Core.LongRunningTransaction {
            /// <summary>
            /// Four response message variables share one ActivateResponse message type and differ
            /// only by their suffix; the UserVariableAttribute string gives the name the runtime
            /// shows for each field.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_4")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_4;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_3")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_3;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ActivationMessage")]
            public __messagetype_Bill_Hws_Activate __ActivationMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_1")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_1;
            [Microsoft.XLANGs.Core.UserVariableAttribute("InterruptMessage")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromParent")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
            [Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromSelf")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ResponseMessage_2")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_2;
            /// <summary>
            /// Six correlation variables, one each for sync, action-instance interrupt, parent
            /// finish, self finish, activity-flow interrupt and activity-model-instance interrupt.
            /// Being fields of the outermost context, they stay reachable for the whole life of the
            /// service instance rather than one inner scope.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("corSyncCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corSyncCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute("corActionInstanceInterruptCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corActionInstanceInterruptCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute("corParentFinishCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corParentFinishCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute("corSelfFinishCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corSelfFinishCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute("corActivityFlowInterruptCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corActivityFlowInterruptCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute("corActivityModelInstanceInterruptCorrelation")]
            internal Microsoft.XLANGs.Core.Correlation __corActivityModelInstanceInterruptCorrelation;
            /// <summary>
            /// The abort and rollback exception objects, the resource manager, the helper utilities
            /// and the payload context are declared again, with the same variable names, in several
            /// inner contexts. Setting one of these fields here has no effect on a same-named field
            /// of another context.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("abortException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
            [Microsoft.XLANGs.Core.UserVariableAttribute("rollbackException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
            [Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            [Microsoft.XLANGs.Core.UserVariableAttribute("utilObjects")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __utilObjects;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            /// <summary>
            /// Eleven subscription wrappers, numbered 1 to 11, carry no UserVariableAttribute, so
            /// the runtime does not list them as user variables. Nothing in this class reads or
            /// assigns them.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper2;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper3;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper4;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper5;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper6;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper7;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper8;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper9;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper10;
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper11;
            /// <summary>
            /// The base constructor receives the owning service and the scope name "Billing";
            /// nothing else is set up here.
            /// </summary>
            public __Billing_1(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "Billing") {
            }
            /// <summary>
            /// Index 1 is this context's identity. Across the contexts here the indexes run from 1
            /// to 15 with no gaps or repeats, so adding a context means choosing an unused number.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            /// <summary>
            /// Returns true, as do contexts 13 and 14; every other context here leaves the base
            /// class value in place.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            /// <summary>
            /// InitialSegment and FinalSegment return the same entry, _service._segments[1]. The
            /// body is one segment, so entry and exit point at the same place.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[1];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[1];
                    return @segment;
                }
            }
            /// <summary>
            /// Returns -1, which cannot be an index into _segments, so no compensation segment is
            /// named. Only context 7 returns a real index, 17.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Calls Finally and returns false without arming any handler segment. Contexts that do
            /// handle errors first arm a segment and then return true.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Atomic context, Index 2, for the transaction the code names as creating the
        /// action-instance-id correlation; it runs in segment 2. Its fields repeat the activation
        /// message, the exception objects, the resource manager, the helper utilities and the
        /// payload context.
        /// </summary>
        [System.Serializable]
        public class __TransactionForCreatingActionInstanceIdCorrelation_2 : Microsoft.XLANGs.Core.AtomicTransaction {
            [Microsoft.XLANGs.Core.UserVariableAttribute("ActivationMessage")]
            public __messagetype_Bill_Hws_Activate __ActivationMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("abortException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
            [Microsoft.XLANGs.Core.UserVariableAttribute("rollbackException")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
            [Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            [Microsoft.XLANGs.Core.UserVariableAttribute("utilObjects")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __utilObjects;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            /// <summary>
            /// The constructor turns on Retry and Batch and sets Timeout to 60. The same four
            /// settings, with Serializable isolation, recur in atomic contexts 6 and 8; context 10
            /// differs only in using ReadCommitted.
            /// </summary>
            public __TransactionForCreatingActionInstanceIdCorrelation_2(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "TransactionForCreatingActionInstanceIdCorrelation") {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                // Serializable is the strictest isolation level in System.Data. Any reads made
                // inside this transaction are held against concurrent changes until it completes,
                // which can block other work that touches the same data.
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }
            public override int Index {
                get {
                    return 2;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[2];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[2];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Like context 1, error handling here consists of calling Finally and returning false,
            /// so no handler segment is chosen in this context.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Exception-handling context, Index 3, running in segment 3. Its only variable holds the
        /// response message as an XmlDocumentSerializationProxy, a form that can be written out
        /// together with the context.
        /// </summary>
        [System.Serializable]
        public class ____scope0_3 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            [Microsoft.XLANGs.Core.UserVariableAttribute("responseMessageXml")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __responseMessageXml;
            /// <summary>
            /// The scope name passed to the base constructor is "??__scope0" exactly as written.
            /// Contexts 5, 9, 11, 12, 13, 14 and 15 follow the same pattern with their own numbers.
            /// </summary>
            public ____scope0_3(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope0") {
            }
            public override int Index {
                get {
                    return 3;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[3];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[3];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Calls Finally and returns false, so errors raised in segment 3 are not handled by
            /// this context.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Long-running context, Index 4, running in segment 4. It is the one context here that
        /// sorts errors by exception type into three separate handler segments. It holds the
        /// interrupt, sync and two finish messages, plus __exv__, which keeps the exception being
        /// handled.
        /// </summary>
        [System.Serializable]
        public class __TransactForParallelStatement_4 : Microsoft.XLANGs.Core.LongRunningTransaction {
            /// <summary>
            /// Interrupt, sync and finish messages are fields of this context, matching the message
            /// variables declared on context 1 under the same names.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("InterruptMessage")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromParent")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
            [Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromSelf")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
            [Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
            internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            /// <summary>
            /// A single object slot shared by OnError and both typed exception properties below.
            /// Whatever OnError stores here is what those properties later read back and cast.
            /// </summary>
            internal object __exv__;
            public __TransactForParallelStatement_4(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "TransactForParallelStatement") {
            }
            public override int Index {
                get {
                    return 4;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[4];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[4];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Copies _exception into __exv__ first, so the handler reached through the properties
            /// below sees the same object. The order of tests decides the route: an AbortException
            /// goes to segment 20, a RollbackException to 24, and anything else to 28. For example,
            /// a RollbackException skips the first inner test and goes to 24, while an
            /// UnknownException fails the outer test and goes straight to 28. Each path returns
            /// true.
            /// </summary>
            public override bool OnError() {
                __exv__ = _exception;
                Microsoft.XLANGs.Core.Segment @segment;
                // UnknownException and FaultReceiveException never reach the typed tests. They
                // always fall through to segment 28, even in the unlikely case that their runtime
                // type would also match one of the template exception checks.
                if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException) && !(__exv__ is Microsoft.XLANGs.Core.FaultReceiveException)) {
                    // On each path the chosen segment is first given Reset(1) and then
                    // PredecessorDone with the owning service. The code keeps this
                    // reset-then-signal order every time a handler segment is armed.
                    if ((__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)) {
                        @segment = _service._segments[20];
                        @segment.Reset(1);
                        @segment.PredecessorDone(_service);
                        return true;
                    }
                    // Because AbortException is tested first, an exception object whose type
                    // matches both checks would be routed to segment 20 and never reach this test.
                    if ((__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)) {
                        @segment = _service._segments[24];
                        @segment.Reset(1);
                        @segment.PredecessorDone(_service);
                        return true;
                    }
                }
                // The fallback path covers UnknownException, FaultReceiveException and any
                // exception type not tested above, and sends all of them to segment 28.
                @segment = _service._segments[28];
                @segment.Reset(1);
                @segment.PredecessorDone(_service);
                return true;
            }
            /// <summary>
            /// The getter casts the shared __exv__ to AbortException. If __exv__ holds any other
            /// non-null type, the cast throws InvalidCastException, so read this only on the
            /// segment 20 path. The setter writes the same slot that the rollback property reads.
            /// </summary>
            internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __eAbortException_0 {
                get {
                    return (Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)__exv__;
                }
                set {
                    __exv__ = value;
                }
            }
            /// <summary>
            /// Same pattern for RollbackException. Assigning through either property replaces the
            /// value seen by the other, because both use __exv__.
            /// </summary>
            internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __eRollbackException_1 {
                get {
                    return (Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)__exv__;
                }
                set {
                    __exv__ = value;
                }
            }
        }
        /// <summary>
        /// Exception-handling context, Index 5, holding an outgoing finish message and its XML
        /// proxy. From this context on, the segment number no longer equals the Index: Index 5
        /// starts in segment 6.
        /// </summary>
        [System.Serializable]
        public class ____scope1_5 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            /// <summary>
            /// The message and its XML proxy use the suffix _1; context 15 declares a matching pair
            /// with the suffix _2.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_1")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_1;
            [Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_1")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_1;
            public ____scope1_5(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope1") {
            }
            public override int Index {
                get {
                    return 5;
                }
            }
            /// <summary>
            /// Returns _service._segments[6], one past this context's Index of 5. Contexts 6
            /// through 14 keep that offset, for example Index 10 maps to segment 11. Context 15
            /// breaks the pattern by using segment 18.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[6];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[6];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Calls Finally and returns false, so a failure while building or sending the finish
            /// message is not handled in this context.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Atomic context, Index 6, running in segment 7. It holds the sync message and a helper
        /// utilities field named UtilObjects, with capital U, which is a different variable name
        /// from utilObjects used elsewhere.
        /// </summary>
        [System.Serializable]
        public class __Transaction_3_6 : Microsoft.XLANGs.Core.AtomicTransaction {
            [Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("UtilObjects")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __UtilObjects;
            /// <summary>
            /// Same settings as context 2: Retry and Batch on, Timeout 60.
            /// </summary>
            public __Transaction_3_6(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "Transaction_3") {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                // Serializable isolation, matching contexts 2 and 8.
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }
            public override int Index {
                get {
                    return 6;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[7];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[7];
                    return @segment;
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
        /// Long-running context, Index 7, running in segment 8. It is the only context that names a
        /// compensation segment, and it holds the billing request message plus string variables
        /// such as flow id, service id, initiator, action instance id, rule name and cost, along
        /// with a rule policy and an XML document proxy.
        /// </summary>
        [System.Serializable]
        public class __TransactAllActionSpecificLogic_7 : Microsoft.XLANGs.Core.LongRunningTransaction {
            [Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            /// <summary>
            /// The billing request message uses the InsertBillingService_ReqRoot schema type. It is
            /// the only variable of that type among the contexts here.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("BillMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertBillingService_ReqRoot __BillMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute("utilObjects")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __utilObjects;
            /// <summary>
            /// The flow id, service id, initiator and action instance id are plain strings. Strings
            /// serialize with the context, so they keep their values whenever the context is
            /// written out.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("flowid")]
            internal string __flowid;
            [Microsoft.XLANGs.Core.UserVariableAttribute("svcid")]
            internal string __svcid;
            [Microsoft.XLANGs.Core.UserVariableAttribute("Initiator")]
            internal string __Initiator;
            [Microsoft.XLANGs.Core.UserVariableAttribute("actionInstanceID")]
            internal string __actionInstanceID;
            [Microsoft.XLANGs.Core.UserVariableAttribute("Doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __Doc;
            /// <summary>
            /// A Microsoft.RuleEngine.Policy object without NonSerialized, so it is written out
            /// together with the rest of the context.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("pol")]
            internal Microsoft.RuleEngine.Policy __pol;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ruleName")]
            internal string __ruleName;
            [Microsoft.XLANGs.Core.UserVariableAttribute("cost")]
            internal string __cost;
            /// <summary>
            /// The base constructor receives only the scope name; unlike the atomic contexts, no
            /// retry, batching, timeout or isolation level is set here.
            /// </summary>
            public __TransactAllActionSpecificLogic_7(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "TransactAllActionSpecificLogic") {
            }
            public override int Index {
                get {
                    return 7;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[8];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[8];
                    return @segment;
                }
            }
            /// <summary>
            /// Returns 17, the one non-negative compensation segment here. If this scope's
            /// completed work has to be compensated, the runtime is pointed at entry 17 of
            /// _segments.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return 17;
                }
            }
            /// <summary>
            /// Calls Finally and returns false. Errors are not routed to a handler segment from
            /// this context, even though it names a compensation segment.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Atomic context, Index 8, running in segment 9, with the helper utilities, the payload
        /// context, an XML document proxy and a raw XmlNode.
        /// </summary>
        [System.Serializable]
        public class __Transaction_2_8 : Microsoft.XLANGs.Core.AtomicTransaction {
            [Microsoft.XLANGs.Core.UserVariableAttribute("utilObjects")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __utilObjects;
            [Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            [Microsoft.XLANGs.Core.UserVariableAttribute("Doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __Doc;
            /// <summary>
            /// NonSerialized keeps __Node out of serialization, so after the context is read back
            /// the field is null. It must be set again before use, inside the segment where it is
            /// needed.
            /// </summary>
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("Node")]
            internal System.Xml.XmlNode __Node;
            /// <summary>
            /// Same settings as contexts 2 and 6: Retry and Batch on, Timeout 60, Serializable
            /// isolation.
            /// </summary>
            public __Transaction_2_8(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "Transaction_2") {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }
            public override int Index {
                get {
                    return 8;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[9];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[9];
                    return @segment;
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
        /// Exception-handling context, Index 9, running in segment 10, holding strings for a state,
        /// an audit message and the text, source and detail of an audit message. Contexts 11, 12
        /// and 14 declare similar audit string sets.
        /// </summary>
        [System.Serializable]
        public class ____scope2_9 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            /// <summary>
            /// All five variables are strings that serialize with the context, so nothing needs to
            /// be rebuilt after the context is written out.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("state")]
            internal string __state;
            [Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
            internal string __auditMsg;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
            internal string __AuditMessageText;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
            internal string __AuditMessageSource;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
            internal string __AuditMessageDetail;
            /// <summary>
            /// The scope name is "??__scope2" exactly as written.
            /// </summary>
            public ____scope2_9(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope2") {
            }
            public override int Index {
                get {
                    return 9;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[10];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[10];
                    return @segment;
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
        /// Atomic context, Index 10, running in segment 11. It holds rule-engine objects (a policy,
        /// data connections, typed XML documents, a tracking interceptor), a SQL connection, an
        /// array, an ArrayList, a provisioning request object and a document proxy, together with
        /// the cost string.
        /// </summary>
        [System.Serializable]
        public class __Transaction_1_10 : Microsoft.XLANGs.Core.AtomicTransaction {
            [Microsoft.XLANGs.Core.UserVariableAttribute("utilObjects")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __utilObjects;
            [Microsoft.XLANGs.Core.UserVariableAttribute("pol")]
            internal Microsoft.RuleEngine.Policy __pol;
            [Microsoft.XLANGs.Core.UserVariableAttribute("cost")]
            internal string __cost;
            /// <summary>
            /// The three DataConnection fields, the two TypedXmlDocument fields, the SqlConnection
            /// and the DebugTrackingInterceptor are all NonSerialized. After the context is read
            /// back, each is null until it is assigned again, so they have to be created and used
            /// within this atomic scope.
            /// </summary>
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("dataConnectionServices")]
            internal Microsoft.RuleEngine.DataConnection __dataConnectionServices;
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("dataConnectionServiceActions")]
            internal Microsoft.RuleEngine.DataConnection __dataConnectionServiceActions;
            /// <summary>
            /// The Array and ArrayList are not marked NonSerialized, so serializing the context
            /// also tries to serialize their elements. Any element type placed in them must
            /// therefore be serializable.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("arry")]
            internal System.Array __arry;
            [Microsoft.XLANGs.Core.UserVariableAttribute("arrayList")]
            internal System.Collections.ArrayList __arrayList;
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("typedXmlDocumentActivate")]
            internal Microsoft.RuleEngine.TypedXmlDocument __typedXmlDocumentActivate;
            /// <summary>
            /// The provisioning request object is also serialized with the context, so its type
            /// must support serialization too.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("provisioningRequest")]
            internal Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest.ProvisioningInformationRequestDerived __provisioningRequest;
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("typedXmlDocumentSync")]
            internal Microsoft.RuleEngine.TypedXmlDocument __typedXmlDocumentSync;
            [Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("dataConnectionServicePlans")]
            internal Microsoft.RuleEngine.DataConnection __dataConnectionServicePlans;
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("sqlConn")]
            internal System.Data.SqlClient.SqlConnection __sqlConn;
            [System.NonSerialized()]
            [Microsoft.XLANGs.Core.UserVariableAttribute("trackingInterceptor")]
            internal Microsoft.RuleEngine.DebugTrackingInterceptor __trackingInterceptor;
            /// <summary>
            /// Retry, Batch and Timeout 60 as in the other atomic contexts.
            /// </summary>
            public __Transaction_1_10(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "Transaction_1") {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                // ReadCommitted, unlike the Serializable level of contexts 2, 6 and 8. Reads here
                // see only committed data but do not keep other transactions from changing that
                // data before this one ends.
                this.TranIsolationLevel = System.Data.IsolationLevel.ReadCommitted;
            }
            public override int Index {
                get {
                    return 10;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[11];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[11];
                    return @segment;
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
        /// Exception-handling context, Index 11, running in segment 12, with audit text, source and
        /// detail, a state, a user, a machine and an audit message string.
        /// </summary>
        [System.Serializable]
        public class ____scope3_11 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
            internal string __AuditMessageText;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
            internal string __AuditMessageSource;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
            internal string __AuditMessageDetail;
            [Microsoft.XLANGs.Core.UserVariableAttribute("state")]
            internal string __state;
            /// <summary>
            /// User and machine strings also appear in context 14. Each context has its own field,
            /// so the shown code does not link their values.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("user")]
            internal string __user;
            [Microsoft.XLANGs.Core.UserVariableAttribute("machine")]
            internal string __machine;
            [Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
            internal string __auditMsg;
            /// <summary>
            /// The scope name is "??__scope3" exactly as written.
            /// </summary>
            public ____scope3_11(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope3") {
            }
            public override int Index {
                get {
                    return 11;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[12];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[12];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Calls Finally and returns false.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Exception-handling context, Index 12, running in segment 13, with the same five audit
        /// string variables as context 9.
        /// </summary>
        [System.Serializable]
        public class ____scope4_12 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            [Microsoft.XLANGs.Core.UserVariableAttribute("state")]
            internal string __state;
            [Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
            internal string __auditMsg;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
            internal string __AuditMessageText;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
            internal string __AuditMessageSource;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
            internal string __AuditMessageDetail;
            /// <summary>
            /// The scope name is "??__scope4" exactly as written.
            /// </summary>
            public ____scope4_12(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope4") {
            }
            public override int Index {
                get {
                    return 12;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[13];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[13];
                    return @segment;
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
        /// Exception-handling context, Index 13, running in segment 14. It is one of the two
        /// contexts here that arm a handler segment on error, and the only one that sends every
        /// exception to the same segment.
        /// </summary>
        [System.Serializable]
        public class ____scope5_13 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            /// <summary>
            /// UtilObjects, with capital U, matches the name used in context 6 rather than
            /// utilObjects used elsewhere.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("UtilObjects")]
            internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __UtilObjects;
            public ____scope5_13(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope5") {
            }
            public override int Index {
                get {
                    return 13;
                }
            }
            /// <summary>
            /// Returns true, like contexts 1 and 14.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            /// <summary>
            /// Returns _service._segments[14], the Index-plus-one mapping for Index 13.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[14];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[14];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// No test on the exception type: every error, including UnknownException or
            /// FaultReceiveException, resets segment 16 with 1, reports its predecessor done, and
            /// returns true. Segment 16 thus catches all errors raised in this scope.
            /// </summary>
            public override bool OnError() {
                Microsoft.XLANGs.Core.Segment @segment;
                @segment = _service._segments[16];
                @segment.Reset(1);
                @segment.PredecessorDone(_service);
                return true;
            }
        }
        /// <summary>
        /// Exception-handling context, Index 14, running in segment 15, holding user, state,
        /// machine and audit strings.
        /// </summary>
        [System.Serializable]
        public class ____scope6_14 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            [Microsoft.XLANGs.Core.UserVariableAttribute("user")]
            internal string __user;
            [Microsoft.XLANGs.Core.UserVariableAttribute("state")]
            internal string __state;
            [Microsoft.XLANGs.Core.UserVariableAttribute("machine")]
            internal string __machine;
            [Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
            internal string __auditMsg;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
            internal string __AuditMessageText;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
            internal string __AuditMessageSource;
            [Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
            internal string __AuditMessageDetail;
            /// <summary>
            /// The scope name is "??__scope6" exactly as written.
            /// </summary>
            public ____scope6_14(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope6") {
            }
            public override int Index {
                get {
                    return 14;
                }
            }
            /// <summary>
            /// Returns true, matching contexts 1 and 13.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[15];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[15];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Calls Finally and returns false, so errors here are not routed to a handler segment.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        [System.Serializable]
        public partial class ____scope7_15 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            /// <summary>
            /// Exception-handling context, Index 15, holding the second outgoing finish message and
            /// its XML proxy, which match the _1 pair in context 5.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_2")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_2;
            [Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_2")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_2;
            /// <summary>
            /// The scope name is "??__scope7" exactly as written.
            /// </summary>
            public ____scope7_15(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope7") {
            }
            public override int Index {
                get {
                    return 15;
                }
            }
            /// <summary>
            /// Returns _service._segments[18]. This breaks the Index-plus-one mapping of contexts 5
            /// through 14, which would have given 16; segments 16 and 17 are used by context 13's
            /// error handler and context 7's compensation.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[18];
                    return @segment;
                }
            }
        }
    }
}
