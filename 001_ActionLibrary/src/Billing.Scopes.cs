/*
 * Defines exception-handling scope classes nested in Billing. Each one points into the service's
 * shared _segments array through its InitialSegment, FinalSegment and CompensationSegment getters,
 * which read _service._segments at call time, so the indices must match the positions where
 * segments are stored there. After the first class, two kinds alternate. Finish-message scopes
 * hold a finish message and an XML document; their OnError runs Finally and returns false.
 * Persistence scopes check the caught exception and, for a PersistenceException, reset and signal
 * a dedicated handler segment instead.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    internal sealed partial class Billing : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        public partial class ____scope7_15 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            /// <summary>
            /// Reads slot 18 of _service._segments on every call rather than caching it, so it
            /// returns whatever segment occupies that slot at the time of the call.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[18];
                    return @segment;
                }
            }
            /// <summary>
            /// -1 lies outside the index range of _segments, so this scope names no compensation
            /// segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// No exception type is checked here: every error runs Finally and returns false,
            /// unlike the persistence scopes below, which can return true after starting a handler
            /// segment.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Marked Serializable, so the message and XML proxy fields go with the scope object when
        /// it is serialized; each field's type must itself serialize for that to succeed.
        /// </summary>
        [System.Serializable]
        public class ____scope8_16 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            /// <summary>
            /// Message typed against the Hws Finish schema, paired with the XML document proxy
            /// below. The _3 suffix matches the name given to UserVariableAttribute, and the
            /// sibling finish-message scopes hold their own _5 and _4 copies.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_3")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_3;
            [Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_3")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_3;
            /// <summary>
            /// Passes the owning service and this scope's name to the ExceptionHandlingContext
            /// base. No fields are set here, so both reference-typed fields start as null.
            /// </summary>
            public ____scope8_16(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope8") {
            }
            /// <summary>
            /// The value 16 matches the numeric suffix of the class name, as the Index getter of
            /// each sibling class below does for its own suffix.
            /// </summary>
            public override int Index {
                get {
                    return 16;
                }
            }
            /// <summary>
            /// InitialSegment and FinalSegment both return _segments[21], so the scope begins and
            /// ends in the same segment.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[21];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[21];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Any exception ends this scope through Finally with a false result; the exception
            /// object is never inspected.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Persistence scope: it holds no message variables, only the caught exception, and routes
        /// a PersistenceException to segment 23, the slot after its own segment 22.
        /// </summary>
        [System.Serializable]
        public class ____scope9_17 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            /// <summary>
            /// Keeps _exception as a plain object so OnError can test its runtime type, while the
            /// typed property below hands it out as a PersistenceException.
            /// </summary>
            internal object __exv__;
            public ____scope9_17(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope9") {
            }
            public override int Index {
                get {
                    return 17;
                }
            }
            /// <summary>
            /// Returns true. The finish-message scopes 8_16, 10_18 and 12_20 do not override this
            /// property, so the two kinds differ here as well as in OnError.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            /// <summary>
            /// Both bounds return _segments[22], while the handler segment started from OnError
            /// sits in the next slot, 23.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[22];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[22];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Worked cases. A PersistenceException passes the outer test (it is neither
            /// UnknownException nor FaultReceiveException) and the inner one, so segment 23 is
            /// reset and signalled and the method returns true without calling Finally. An
            /// UnknownException or FaultReceiveException fails the outer test, and any other type
            /// fails the inner one; both fall through to Finally and return false.
            /// </summary>
            public override bool OnError() {
                __exv__ = _exception;
                Microsoft.XLANGs.Core.Segment @segment;
                if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException) && !(__exv__ is Microsoft.XLANGs.Core.FaultReceiveException)) {
                    if ((__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException)) {
                        @segment = _service._segments[23];
                        // Reset(1) is applied before PredecessorDone, so the handler segment is
                        // already in its reset state when it is told its predecessor has finished.
                        @segment.Reset(1);
                        @segment.PredecessorDone(_service);
                        return true;
                    }
                }
                Finally();
                return false;
            }
            /// <summary>
            /// Typed view of __exv__. The getter casts, so reading it while __exv__ holds an object
            /// of another type throws InvalidCastException, and a null __exv__ reads as null. The
            /// setter writes straight through to __exv__.
            /// </summary>
            internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0 {
                get {
                    return (Microsoft.XLANGs.BaseTypes.PersistenceException)__exv__;
                }
                set {
                    __exv__ = value;
                }
            }
        }
        /// <summary>
        /// Finish-message scope with the same shape as scope 8_16, holding its own _5 variables and
        /// bounded by segment 25 at both ends.
        /// </summary>
        [System.Serializable]
        public class ____scope10_18 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            [Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_5")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_5;
            [Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_5")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_5;
            public ____scope10_18(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope10") {
            }
            public override int Index {
                get {
                    return 18;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[25];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[25];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// Every error is closed through Finally with a false result, as in the other
            /// finish-message scopes.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Persistence scope bounded by segment 26. A PersistenceException restarts handler segment
        /// 27 through the same test used in scope 9_17.
        /// </summary>
        [System.Serializable]
        public class ____scope11_19 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            internal object __exv__;
            public ____scope11_19(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope11") {
            }
            public override int Index {
                get {
                    return 19;
                }
            }
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[26];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[26];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// The exception is stored in __exv__ before any test, so __persistenceException_0 can
            /// read it once the handler segment is running.
            /// </summary>
            public override bool OnError() {
                __exv__ = _exception;
                Microsoft.XLANGs.Core.Segment @segment;
                if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException) && !(__exv__ is Microsoft.XLANGs.Core.FaultReceiveException)) {
                    if ((__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException)) {
                        @segment = _service._segments[27];
                        @segment.Reset(1);
                        @segment.PredecessorDone(_service);
                        return true;
                    }
                }
                Finally();
                return false;
            }
            internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0 {
                get {
                    return (Microsoft.XLANGs.BaseTypes.PersistenceException)__exv__;
                }
                set {
                    __exv__ = value;
                }
            }
        }
        /// <summary>
        /// Finish-message scope holding the _4 variables, bounded by segment 29.
        /// </summary>
        [System.Serializable]
        public class ____scope12_20 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            [Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_4")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_4;
            [Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_4")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_4;
            public ____scope12_20(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope12") {
            }
            public override int Index {
                get {
                    return 20;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[29];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[29];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            /// <summary>
            /// No exception type is examined; Finally runs and false is returned for any error.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        /// <summary>
        /// Persistence scope bounded by segment 30, with handler segment 31.
        /// </summary>
        [System.Serializable]
        public class ____scope13_21 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            internal object __exv__;
            public ____scope13_21(Microsoft.XLANGs.Core.Service svc)
                : base(svc, "??__scope13") {
            }
            public override int Index {
                get {
                    return 21;
                }
            }
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[30];
                    return @segment;
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    Microsoft.XLANGs.Core.Segment @segment;
                    @segment = _service._segments[30];
                    return @segment;
                }
            }
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            public override bool OnError() {
                __exv__ = _exception;
                Microsoft.XLANGs.Core.Segment @segment;
                // Same two-level type test as the earlier persistence scopes; only the handler
                // slot, 31, differs.
                if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException) && !(__exv__ is Microsoft.XLANGs.Core.FaultReceiveException)) {
                    if ((__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException)) {
                        @segment = _service._segments[31];
                        @segment.Reset(1);
                        @segment.PredecessorDone(_service);
                        return true;
                    }
                }
                Finally();
                return false;
            }
            internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0 {
                get {
                    return (Microsoft.XLANGs.BaseTypes.PersistenceException)__exv__;
                }
                set {
                    __exv__ = value;
                }
            }
        }
    }
}
