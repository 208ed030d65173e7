/*
 * Defines four exception-handling scope contexts of ValidateAction. Each scope runs exactly one
 * segment, because its InitialSegment and FinalSegment return the same entry of
 * _service._segments, and Index reports its context slot. Scopes 8 and 10 hold a finish message
 * and an XML proxy as scope variables. Their OnError runs Finally and returns false, so they
 * handle no error. Scopes 9 and 11 return true from CombineParentCommit and handle only
 * PersistenceException: on a match they signal a handler segment, 25 or 29, and return true. Any
 * other exception runs Finally and returns false. None of the four has a compensation segment.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{

    using System;

    internal sealed partial class ValidateAction : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {

        /// <summary>
        /// Scope at Index 16 that runs segment 23. The _5 suffix on its two variables keeps them
        /// apart from the _4 variables of scope 10. Each attribute carries the field's name without
        /// its leading underscores.
        /// </summary>
        [System.Serializable()]
        public class ____scope8_16 : Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_5")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_5;
            [Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_5")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_5;

            public ____scope8_16(Microsoft.XLANGs.Core.Service svc) :
                    base(svc, "??__scope8")
            {
            }

            public override int Index
            {
                get
                {
                    return 16;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[23];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[23];
                }
            }

            /// <summary>
            /// Returns -1 instead of a segment index, which is the same value every scope here uses
            /// when it has no compensation step.
            /// </summary>
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }

            /// <summary>
            /// Finally runs the scope's cleanup before the error leaves the scope. Returning false
            /// means this scope does not handle it.
            /// </summary>
            public override bool OnError()
            {
                Finally();
                return false;
            }

        }

        /// <summary>
        /// Scope at Index 17 that runs segment 24 and uses segment 25 as its PersistenceException
        /// handler.
        /// </summary>
        [System.Serializable()]
        public class ____scope9_17 : Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            /// <summary>
            /// Holds the caught exception as a plain object, so the typed __persistenceException_0
            /// property can read and replace it.
            /// </summary>
            internal object __exv__;

            public ____scope9_17(Microsoft.XLANGs.Core.Service svc) :
                    base(svc, "??__scope9")
            {
            }

            public override int Index
            {
                get
                {
                    return 17;
                }
            }

            /// <summary>
            /// Returns true. Scopes 8 and 10 leave this property at its base value.
            /// </summary>
            public override Boolean CombineParentCommit
            {
                get
                {
                    return true;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[24];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[24];
                }
            }

            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }

            public override Boolean OnError()
            {
                __exv__ = _exception;
                // The handler applies only to a PersistenceException that is not also an
                // UnknownException or a FaultReceiveException. A null _exception fails every "is"
                // test, so it takes the Finally path.
                if ((!(__exv__ is Microsoft.XLANGs.Core.UnknownException))
                            && ((!(__exv__ is Microsoft.XLANGs.Core.FaultReceiveException))
                            && (__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException)))
                {
                    // Segment 25 is reset to progress 1 and then told its predecessor is done.
                    // Returning true reports the error as handled, and Finally is skipped on this
                    // path.
                    Microsoft.XLANGs.Core.Segment __next = _service._segments[25];

                    __next.Reset(1);
                    __next.PredecessorDone(_service);
                    return true;
                }
                Finally();
                return false;
            }

            /// <summary>
            /// The cast throws InvalidCastException if __exv__ holds a non-null object of another
            /// type. OnError signals segment 25 only when __exv__ is a PersistenceException.
            /// </summary>
            internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
            {
                get
                {
                    return ((Microsoft.XLANGs.BaseTypes.PersistenceException)(__exv__));
                }
                set
                {
                    __exv__ = value;
                }
            }
        }

        /// <summary>
        /// Same shape as scope 8, but with Index 18 and segment 27.
        /// </summary>
        [System.Serializable()]
        public class ____scope10_18 : Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_4")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_4;
            [Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_4")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_4;

            public ____scope10_18(Microsoft.XLANGs.Core.Service svc) :
                    base(svc, "??__scope10")
            {
            }

            public override int Index
            {
                get
                {
                    return 18;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[27];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[27];
                }
            }

            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }

            public override bool OnError()
            {
                Finally();
                return false;
            }

        }

        /// <summary>
        /// Same shape as scope 9, but with Index 19, body segment 28 and handler segment 29.
        /// </summary>
        [System.Serializable()]
        public class ____scope11_19 : Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            internal object __exv__;

            public ____scope11_19(Microsoft.XLANGs.Core.Service svc) :
                    base(svc, "??__scope11")
            {
            }

            public override int Index
            {
                get
                {
                    return 19;
                }
            }

            public override Boolean CombineParentCommit
            {
                get
                {
                    return true;
                }
            }

            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return _service._segments[28];
                }
            }

            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return _service._segments[28];
                }
            }

            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }

            public override Boolean OnError()
            {
                __exv__ = _exception;
                // Same test as in scope 9: only a PersistenceException that is neither an
                // UnknownException nor a FaultReceiveException signals the handler segment.
                if ((!(__exv__ is Microsoft.XLANGs.Core.UnknownException))
                            && ((!(__exv__ is Microsoft.XLANGs.Core.FaultReceiveException))
                            && (__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException)))
                {
                    Microsoft.XLANGs.Core.Segment __next = _service._segments[29];

                    __next.Reset(1);
                    __next.PredecessorDone(_service);
                    return true;
                }
                Finally();
                return false;
            }

            internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
            {
                get
                {
                    return ((Microsoft.XLANGs.BaseTypes.PersistenceException)(__exv__));
                }
                set
                {
                    __exv__ = value;
                }
            }
        }
    }
}
