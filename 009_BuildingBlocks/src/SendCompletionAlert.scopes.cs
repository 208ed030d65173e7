/*
 * Defines the runtime contexts for the scopes and the long-running transaction of
 * SendCompletionAlert. Each nested class fixes an Index, takes its entry and exit segments from
 * the service's shared _segments array, and holds its scope's variables. When an exception reaches
 * a context, its OnError either resets a handler segment, reports its predecessor done and returns
 * true, or calls Finally and returns false. Indexes 18, 20, 22 and 24 route only
 * PersistenceException, and Transaction_4 splits PersistenceException from other exceptions.
 * ____scope8_14 takes any exception except two excluded kinds, and the rest have no handler.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    internal sealed partial class SendCompletionAlert : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        public partial class ____scope8_14
        {
            /// <summary>
            /// Reads __exv__ back as System.Exception for use as the handler's exception variable.
            /// The explicit cast throws InvalidCastException if __exv__ holds some other object,
            /// and assigning to it replaces what OnError stored.
            /// </summary>
            internal System.Exception __e_0
            {
                get
                {
                    return ((System.Exception)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            //method for ____scope8_14
            public override bool OnError()
            {
                // Stored before any test, so __e_0 reflects this exception on both the handler
                // path and the Finally path.
                this.__exv__ = this._exception;
                // An UnknownException skips all routing and goes to Finally, and the
                // FaultReceiveException check below does the same for fault receives, so neither
                // reaches segment 17.
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // After the two exclusions, any non-null exception object passes this
                        // test; a null _exception fails an is test and falls through to Finally.
                        if ((this.__exv__ is global::System.Exception))
                        {
                            // 17 is a position in the service's shared _segments array, so it must
                            // stay in step with how that array is filled. Reset(1) and
                            // PredecessorDone hand the handler segment to the service, and true
                            // marks that a handler was started, unlike the false of the Finally
                            // path.
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[17];
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                    }
                }
                // Excluded or null exceptions end here: Finally runs and no handler segment is
                // started.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Plain scope context with index 15 that owns the doc variable. It begins and ends in
        /// segment 19, names no compensation segment and has no exception handler, so anything
        /// thrown inside it goes to Finally.
        /// </summary>
        [System.Serializable()]
        public class ____scope9_15 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            /// <summary>
            /// XmlDocument itself is not serializable, so the doc variable is held through a
            /// serialization proxy that lets this Serializable context carry it; the attribute
            /// records the name doc without the field's prefix.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"doc")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
            
            /// <summary>
            /// Passes the owning service and the scope name to the base context; the name string is
            /// kept exactly as written.
            /// </summary>
            public ____scope9_15(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope9")
            {
            }
            
            /// <summary>
            /// The Index values in this file run 15 to 24 in class order, each equal to the last
            /// number of its class name.
            /// </summary>
            public override int Index
            {
                get
                {
                    return 15;
                }
            }
            
            /// <summary>
            /// InitialSegment and FinalSegment both return segment 19, so this scope starts and
            /// ends in the same entry of the shared array.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[19];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[19];
                }
            }
            
            /// <summary>
            /// -1 can never be an array index, so it names no compensation segment; every context
            /// in this file returns the same value.
            /// </summary>
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope9_15
            public override bool OnError()
            {
                // With no catch branch, every exception, whatever its type, runs Finally and
                // returns false; this context keeps no exception field.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Plain scope context with index 16 in segment 20, holding five string variables for an
        /// audit entry and, like index 15, no exception handler.
        /// </summary>
        [System.Serializable()]
        public class ____scope10_16 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            /// <summary>
            /// These strings start as null when the context is constructed, since the constructor
            /// sets none of them.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"auditMsg")]
            internal string __auditMsg;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"state")]
            internal string __state;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageText")]
            internal string __AuditMessageText;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageSource")]
            internal string __AuditMessageSource;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageDetail")]
            internal string __AuditMessageDetail;
            
            public ____scope10_16(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope10")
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
                    return this._service._segments[20];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[20];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope10_16
            public override bool OnError()
            {
                // As in index 15, every exception runs Finally and returns false.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Long-running transaction context with index 17 in segment 22 that owns the SyncMessage
        /// and bbUtils variables. Unlike the plain scopes, it routes exceptions to one of two
        /// handler segments depending on their type.
        /// </summary>
        [System.Serializable()]
        public class __Transaction_4_17 : global::Microsoft.XLANGs.Core.LongRunningTransaction
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"bbUtils")]
            internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
            /// <summary>
            /// Holds the caught exception as object, so one field serves every typed view such as
            /// __e_1.
            /// </summary>
            internal object __exv__;
            
            public __Transaction_4_17(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"Transaction_4")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 17;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[22];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[22];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            /// <summary>
            /// Typed view of __exv__ as System.Exception; the cast throws InvalidCastException if a
            /// non-Exception object is ever assigned to __exv__.
            /// </summary>
            internal System.Exception __e_1
            {
                get
                {
                    return ((System.Exception)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            //method for __Transaction_4_17
            public override bool OnError()
            {
                // Captured first, so __e_1 returns this exception whichever branch runs.
                this.__exv__ = this._exception;
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // The branches form an if/else chain, so the first match wins.
                        // PersistenceException is tested before the broad System.Exception test;
                        // swapping them would send persistence failures to segment 24 instead of
                        // 23.
                        if ((this.__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException))
                        {
                            // Persistence failures go to segment 23 and all other exceptions to
                            // 24, the two entries right after the transaction's own segment 22.
                            // For example, an InvalidOperationException fails this test, passes
                            // the next one and starts segment 24.
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[23];
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                        else if ((this.__exv__ is global::System.Exception))
                        {
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[24];
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                    }
                }
                // UnknownException, FaultReceiveException and a null exception reach neither
                // handler and end here.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Scope context with index 18 in segment 25 that owns the second finish message and its
        /// XML proxy. It catches only PersistenceException, sending it to segment 26, and overrides
        /// CombineParentCommit to true.
        /// </summary>
        [System.Serializable()]
        public class ____scope11_18 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SelfFinishMessage_Out_2")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_2;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"finishMessageXml_2")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_2;
            internal object __exv__;
            
            public ____scope11_18(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope11")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 18;
                }
            }
            
            /// <summary>
            /// Only the four contexts that catch PersistenceException (indexes 18, 20, 22 and 24)
            /// override this to true; the handler-less scopes and Transaction_4 keep the base
            /// value.
            /// </summary>
            public override bool CombineParentCommit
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
                    return this._service._segments[25];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[25];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            /// <summary>
            /// Typed view of __exv__ for the PersistenceException handler. It is meaningful only
            /// after OnError has matched that type, because for any other stored exception the
            /// explicit cast throws InvalidCastException, while null reads back as null.
            /// </summary>
            internal global::Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
            {
                get
                {
                    return ((global::Microsoft.XLANGs.BaseTypes.PersistenceException)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            //method for ____scope11_18
            public override bool OnError()
            {
                this.__exv__ = this._exception;
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // PersistenceException is the only type handled here. For example, a plain
                        // System.Exception fails this test, drops to Finally and starts no
                        // handler, as do UnknownException and FaultReceiveException.
                        if ((this.__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException))
                        {
                            // The handler is segment 26, right after this scope's own segment 25;
                            // indexes 20, 22 and 24 follow the same plus-one pattern.
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[26];
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                    }
                }
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Scope context with index 19 in segment 29 that owns the third finish message and its XML
        /// proxy, with no exception handler.
        /// </summary>
        [System.Serializable()]
        public class ____scope12_19 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SelfFinishMessage_Out_3")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_3;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"finishMessageXml_3")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_3;
            
            public ____scope12_19(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope12")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 19;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[29];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[29];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope12_19
            public override bool OnError()
            {
                // Every exception runs Finally and returns false.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Scope context with index 20 in segment 30 that holds no user variables, only __exv__; it
        /// catches PersistenceException into segment 31 and combines its commit with the parent.
        /// </summary>
        [System.Serializable()]
        public class ____scope13_20 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            internal object __exv__;
            
            public ____scope13_20(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope13")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 20;
                }
            }
            
            public override bool CombineParentCommit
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
                    return this._service._segments[30];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[30];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            internal global::Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
            {
                get
                {
                    return ((global::Microsoft.XLANGs.BaseTypes.PersistenceException)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            //method for ____scope13_20
            public override bool OnError()
            {
                this.__exv__ = this._exception;
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // Other exception types, and null, skip segment 31 and go to Finally.
                        if ((this.__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException))
                        {
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[31];
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                    }
                }
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Scope context with index 21 in segment 33 that owns the fifth finish message and its XML
        /// proxy, with no exception handler.
        /// </summary>
        [System.Serializable()]
        public class ____scope14_21 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SelfFinishMessage_Out_5")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_5;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"finishMessageXml_5")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_5;
            
            public ____scope14_21(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope14")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 21;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[33];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[33];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope14_21
            public override bool OnError()
            {
                // Finally runs and false is returned for any exception.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Scope context with index 22 in segment 34, holding only __exv__; PersistenceException
        /// goes to segment 35 and any other exception to Finally.
        /// </summary>
        [System.Serializable()]
        public class ____scope15_22 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            internal object __exv__;
            
            public ____scope15_22(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope15")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 22;
                }
            }
            
            public override bool CombineParentCommit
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
                    return this._service._segments[34];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[34];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            internal global::Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
            {
                get
                {
                    return ((global::Microsoft.XLANGs.BaseTypes.PersistenceException)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            //method for ____scope15_22
            public override bool OnError()
            {
                this.__exv__ = this._exception;
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // Same routing as index 20, one pair of segments further on: 34 to 35.
                        if ((this.__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException))
                        {
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[35];
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                    }
                }
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Scope context with index 23 in segment 37 that owns the fourth finish message and its
        /// XML proxy, with no exception handler.
        /// </summary>
        [System.Serializable()]
        public class ____scope16_23 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SelfFinishMessage_Out_4")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_4;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"finishMessageXml_4")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_4;
            
            public ____scope16_23(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope16")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 23;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[37];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[37];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope16_23
            public override bool OnError()
            {
                // No catch branch, so Finally runs and false is returned for every exception.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Scope context with index 24 in segment 38, holding only __exv__; a PersistenceException
        /// starts segment 39, and anything else runs Finally.
        /// </summary>
        [System.Serializable()]
        public class ____scope17_24 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            internal object __exv__;
            
            public ____scope17_24(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope17")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 24;
                }
            }
            
            public override bool CombineParentCommit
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
                    return this._service._segments[38];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[38];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            /// <summary>
            /// Same typed view as in index 18: reading it while __exv__ holds any other exception
            /// type throws InvalidCastException.
            /// </summary>
            internal global::Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
            {
                get
                {
                    return ((global::Microsoft.XLANGs.BaseTypes.PersistenceException)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            //method for ____scope17_24
            public override bool OnError()
            {
                this.__exv__ = this._exception;
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // Last PersistenceException route in this file; changing 39 without
                        // matching the shared _segments array would start the wrong segment.
                        if ((this.__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException))
                        {
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[39];
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                    }
                }
                this.Finally();
                return false;
            }
        }
    }
}
