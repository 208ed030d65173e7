/*
 * Defines the nested scope contexts of the SendCompletionAlert service. They are long-running and
 * atomic transactions plus exception-handling scopes, and each holds the variables visible inside
 * that scope. Every context reports a fixed Index and names the entry in the service's shared
 * _segments array where it starts and ends, which ties each scope to the code segment that runs
 * it. Contexts that catch exceptions store the runtime's exception in an object slot, check its
 * type, then reset and release a handler segment and return true. The remaining contexts call
 * Finally and return false, so the error passes outward.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
    using System;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.Services.ZeroTouch.ServiceObjects;
    using Microsoft.BizTalk.Hws.TemplateExceptions;
    
    
    internal sealed partial class SendCompletionAlert : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        /// <summary>
        /// Root long-running transaction of the service, with Index 1 and segment 1. It carries the
        /// activation, response, interrupt, synchronize and finish messages, every correlation, the
        /// shared helpers and all eleven subscription wrappers, so nested scopes can reach them for
        /// the whole run. It is marked serializable so this state can be serialized along with the
        /// service.
        /// </summary>
        [System.Serializable()]
        public class __SendCompletionAlert_1 : global::Microsoft.XLANGs.Core.LongRunningTransaction
        {
            /// <summary>
            /// Correlation fields are kept on the root context, not in the scope that first uses
            /// them. A correlation set up in one nested scope therefore stays available to receives
            /// in later, sibling scopes.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"corActionInstanceInterruptCorrelation")]
            internal global::Microsoft.XLANGs.Core.Correlation __corActionInstanceInterruptCorrelation;
            /// <summary>
            /// Four separate ActivateResponse variables (_1 to _4) share one message type. Each is
            /// its own field, so filling one leaves the others untouched.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ResponseMessage_4")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_4;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ResponseMessage_3")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_3;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ActivationMessage")]
            public __messagetype_CompletionAlert_Hws_Activate __ActivationMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ResponseMessage_1")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_1;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"InterruptMessage")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
            /// <summary>
            /// The synchronize message and the two finish messages (one from the parent, one from
            /// self) sit beside the correlations that match them. __TransactForParallelStatement_4
            /// declares fields with the same names as its own storage.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"FinishMessageFromParent")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"FinishMessageFromSelf")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ResponseMessage_2")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_ActivateResponse __ResponseMessage_2;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"corSyncCorrelation")]
            internal global::Microsoft.XLANGs.Core.Correlation __corSyncCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"corParentFinishCorrelation")]
            internal global::Microsoft.XLANGs.Core.Correlation __corParentFinishCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"corSelfFinishCorrelation")]
            internal global::Microsoft.XLANGs.Core.Correlation __corSelfFinishCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"corActivityFlowInterruptCorrelation")]
            internal global::Microsoft.XLANGs.Core.Correlation __corActivityFlowInterruptCorrelation;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"corActivityModelInstanceInterruptCorrelation")]
            internal global::Microsoft.XLANGs.Core.Correlation __corActivityModelInstanceInterruptCorrelation;
            /// <summary>
            /// Context payload, helper utilities and working XML documents used across the flow.
            /// __TransactionForCreatingActionInstanceIdCorrelation_2 and
            /// __TransactAllActionSpecificLogic_7 repeat several of these names as separate fields
            /// on their own objects.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ctx")]
            internal global::Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"bbUtils")]
            internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"currentMessageDoc")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __currentMessageDoc;
            /// <summary>
            /// Holders for the template abort and rollback exceptions, the resource manager, the
            /// exception rule and a general exception object. __TransactForParallelStatement_4
            /// routes AbortException and RollbackException to their own handler segments.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"abortException")]
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"rollbackException")]
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"resourceManager")]
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"xmlDoc")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __xmlDoc;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"exceptionRule")]
            internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"exceptionObject")]
            internal System.Exception __exceptionObject;
            /// <summary>
            /// Eleven subscription wrapper slots, numbered 1 to 11. They are held on the root
            /// context, so they live as long as the service's outermost scope does.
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
            /// The name passed to the base constructor is the scope name this context reports.
            /// Every context in this file passes its own literal name the same way.
            /// </summary>
            public __SendCompletionAlert_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"SendCompletionAlert")
            {
            }
            
            /// <summary>
            /// Indexes run from 1 to 14 across the fourteen contexts in this file, and no two
            /// contexts share one. The root context is 1.
            /// </summary>
            public override int Index
            {
                get
                {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true. Besides this context, only ____scope8_14 overrides CombineParentCommit
            /// in this file.
            /// </summary>
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            
            /// <summary>
            /// InitialSegment and FinalSegment both return segment 1, so this scope starts and
            /// finishes in one segment. For contexts 1 to 4 the segment number equals the Index.
            /// From context 5 it is Index plus one (5 maps to 6, 13 maps to 14), and context 14
            /// maps to 16.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            
            /// <summary>
            /// -1 means this scope has no compensation segment. In this file only
            /// __TransactAllActionSpecificLogic_7 returns a real one.
            /// </summary>
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for __SendCompletionAlert_1
            public override bool OnError()
            {
                // Runs the scope's cleanup and returns false, which reports the error as not
                // handled here. The contexts that do catch exceptions instead release a handler
                // segment and return true.
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Atomic transaction with Index 2 and segment 2. It keeps its own copies of the activation
        /// message, the context payload, the helpers and the exception holders, separate from the
        /// same-named fields on the root context.
        /// </summary>
        [System.Serializable()]
        public class __TransactionForCreatingActionInstanceIdCorrelation_2 : global::Microsoft.XLANGs.Core.AtomicTransaction
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ActivationMessage")]
            public __messagetype_CompletionAlert_Hws_Activate __ActivationMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ctx")]
            internal global::Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"bbUtils")]
            internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"currentMessageDoc")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __currentMessageDoc;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"abortException")]
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"rollbackException")]
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"resourceManager")]
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"xmlDoc")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __xmlDoc;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"exceptionRule")]
            internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"exceptionObject")]
            internal System.Exception __exceptionObject;
            
            public __TransactionForCreatingActionInstanceIdCorrelation_2(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"TransactionForCreatingActionInstanceIdCorrelation")
            {
                // Sets retry, batching, a Timeout of 60 and Serializable isolation from
                // System.Data.IsolationLevel. __Transaction_2_6 uses the same four settings, so
                // changing one transaction's settings does not change the other.
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }
            
            public override int Index
            {
                get
                {
                    return 2;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[2];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[2];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for __TransactionForCreatingActionInstanceIdCorrelation_2
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Exception-handling scope with Index 3 and segment 3. It holds one XML document for the
        /// response message. The name "??__scope0" is passed to the base as written.
        /// </summary>
        [System.Serializable()]
        public class ____scope0_3 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"responseMessageXml")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __responseMessageXml;
            
            public ____scope0_3(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope0")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 3;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[3];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[3];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope0_3
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Long-running transaction with Index 4 and segment 4. It carries the interrupt,
        /// synchronize and finish messages, the outgoing completion message, and the completion
        /// alert list with its current entry. Its OnError override chooses between three handler
        /// segments based on the exception type.
        /// </summary>
        [System.Serializable()]
        public class __TransactForParallelStatement_4 : global::Microsoft.XLANGs.Core.LongRunningTransaction
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"InterruptMessage")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"FinishMessageFromParent")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"FinishMessageFromSelf")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"outMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage __outMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"resourceManager")]
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"completionAlertMessages")]
            internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.CompletionAlert __completionAlertMessages;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"currentAlertMessage")]
            internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.CompletionAlertMessage __currentAlertMessage;
            /// <summary>
            /// Single slot for the caught exception. The typed properties below are casting views
            /// over it, not separate storage.
            /// </summary>
            internal object __exv__;
            
            public __TransactForParallelStatement_4(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"TransactForParallelStatement")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 4;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[4];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[4];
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
            /// Reads __exv__ cast to AbortException. If __exv__ holds an object of another type,
            /// the explicit cast throws InvalidCastException. If it is null, the property returns
            /// null. Setting the property overwrites the same slot that __eRollbackException_1
            /// reads.
            /// </summary>
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __eAbortException_0
            {
                get
                {
                    return ((global::Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            /// <summary>
            /// Same shared slot viewed as RollbackException. Only one of the two typed views can
            /// hold a matching value at any moment.
            /// </summary>
            internal global::Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __eRollbackException_1
            {
                get
                {
                    return ((global::Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)(this.__exv__));
                }
                set
                {
                    this.__exv__ = value;
                }
            }
            
            //method for __TransactForParallelStatement_4
            public override bool OnError()
            {
                // Copies the runtime's exception into the slot first, so handler segments can read
                // it through the typed properties. Routing then works like this: an AbortException
                // goes to segment 28, a RollbackException goes to segment 32, and anything else
                // goes to segment 36. That includes UnknownException, FaultReceiveException and
                // every other exception type.
                this.__exv__ = this._exception;
                global::Microsoft.XLANGs.Core.Segment _nextSeg;
                // UnknownException and FaultReceiveException skip the typed checks. They fall
                // through to the general handler at segment 36.
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // AbortException is tested before RollbackException. If an object matched
                        // both types, it would take the abort path to segment 28.
                        if ((this.__exv__ is global::Microsoft.BizTalk.Hws.TemplateExceptions.AbortException))
                        {
                            _nextSeg = this._service._segments[28];
                            // The chosen handler segment is reset and told that its predecessor is
                            // done, which is how this context passes control to it. Returning true
                            // reports the error as taken over by that handler instead of passed
                            // outward.
                            _nextSeg.Reset(1);
                            _nextSeg.PredecessorDone(this._service);
                            return true;
                        }
                        else
                        {
                            if ((this.__exv__ is global::Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException))
                            {
                                _nextSeg = this._service._segments[32];
                                _nextSeg.Reset(1);
                                _nextSeg.PredecessorDone(this._service);
                                return true;
                            }
                        }
                    }
                }
                // Fallback route for every exception that no earlier branch matched, for example a
                // FaultReceiveException or a plain System.Exception. These all go to segment 36,
                // and the method still returns true.
                _nextSeg = this._service._segments[36];
                _nextSeg.Reset(1);
                _nextSeg.PredecessorDone(this._service);
                return true;
            }
        }
        
        /// <summary>
        /// Exception-handling scope with Index 5 but segment 6, following the plus-one mapping used
        /// from here on. It holds an outgoing Finish message and the XML document used for it.
        /// </summary>
        [System.Serializable()]
        public class ____scope1_5 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SelfFinishMessage_Out_1")]
            public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_1;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"finishMessageXml_1")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_1;
            
            public ____scope1_5(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope1")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 5;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[6];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[6];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope1_5
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Atomic transaction with Index 6 and segment 7, holding a synchronize message and a
        /// helper instance. Its constructor applies the same retry, batch, timeout and isolation
        /// settings as __TransactionForCreatingActionInstanceIdCorrelation_2.
        /// </summary>
        [System.Serializable()]
        public class __Transaction_2_6 : global::Microsoft.XLANGs.Core.AtomicTransaction
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SyncMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"UtilObjects")]
            internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __UtilObjects;
            
            public __Transaction_2_6(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"Transaction_2")
            {
                this.Retry = true;
                this.Batch = true;
                this.Timeout = 60;
                this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
            }
            
            public override int Index
            {
                get
                {
                    return 6;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[7];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[7];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for __Transaction_2_6
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Long-running transaction with Index 7 and segment 8. It owns the send port and the
        /// working variables for building completion alerts. It is the only context here with a
        /// compensation segment, and its OnError sends ordinary exceptions to segment 18.
        /// </summary>
        [System.Serializable()]
        public class __TransactAllActionSpecificLogic_7 : global::Microsoft.XLANGs.Core.LongRunningTransaction
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"outMessage")]
            public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage __outMessage;
            /// <summary>
            /// The port is declared as one the service uses (eUses) and is physically bound to the
            /// ZTPMailPipeline pipeline type. Messages sent through SendSimpleCompletionMessage
            /// therefore pass through that pipeline.
            /// </summary>
            [Microsoft.XLANGs.BaseTypes.PhysicalBindingAttribute(typeof(global::ZTPMailPipeline.ZTPMailPipeline))]
            [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"SendSimpleCompletionMessage")]
            internal PortType_1 SendSimpleCompletionMessage;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"ctx")]
            internal global::Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"bbUtils")]
            internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"xmlDoc")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __xmlDoc;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"exceptionRule")]
            internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"exceptionObject")]
            internal System.Exception __exceptionObject;
            /// <summary>
            /// Alert list and its current entry, the same pair of types that
            /// __TransactForParallelStatement_4 declares. These are separate fields on this object.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"completionAlertMessages")]
            internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.CompletionAlert __completionAlertMessages;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"currentAlertMessage")]
            internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.CompletionAlertMessage __currentAlertMessage;
            /// <summary>
            /// String working values for this scope. They stay null until assigned.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"svcid")]
            internal string __svcid;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"Initiator")]
            internal string __Initiator;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"targetAddresses")]
            internal string __targetAddresses;
            /// <summary>
            /// Loop counter that starts at 0 as an int field default. It lives on the transaction
            /// object, so its value persists across segments of this scope.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"loopCount")]
            internal int __loopCount;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"currentMsgDocString")]
            internal string __currentMsgDocString;
            internal object __exv__;
            
            public __TransactAllActionSpecificLogic_7(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"TransactAllActionSpecificLogic")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 7;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[8];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[8];
                }
            }
            
            /// <summary>
            /// Returns 21, the only compensation segment number any context in this file gives. All
            /// others return -1.
            /// </summary>
            public override int CompensationSegment
            {
                get
                {
                    return 21;
                }
            }
            
            /// <summary>
            /// Casting view of the exception slot as System.Exception. A stored value that is not
            /// an exception makes the getter throw InvalidCastException.
            /// </summary>
            internal System.Exception __exp_0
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
            
            //method for __TransactAllActionSpecificLogic_7
            public override bool OnError()
            {
                // Catch-all routing. A non-null exception that is neither an UnknownException nor
                // a FaultReceiveException passes the System.Exception test, so it is sent to
                // segment 18 and the method returns true. UnknownException, FaultReceiveException
                // or a null exception instead run Finally and return false, passing the error
                // outward.
                this.__exv__ = this._exception;
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        // The runtime's exception always satisfies this check unless it is null,
                        // because every .NET exception derives from System.Exception.
                        if ((this.__exv__ is global::System.Exception))
                        {
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[18];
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
        /// Exception-handling scope with Index 8 and segment 9. It declares no variables of its
        /// own.
        /// </summary>
        [System.Serializable()]
        public class ____scope2_8 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            public ____scope2_8(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope2")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 8;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[9];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[9];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope2_8
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Exception-handling scope with Index 9 and segment 10. It holds seven audit-related
        /// strings, the same seven names that ____scope8_14 declares as its own separate fields.
        /// </summary>
        [System.Serializable()]
        public class ____scope3_9 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageText")]
            internal string __AuditMessageText;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageSource")]
            internal string __AuditMessageSource;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageDetail")]
            internal string __AuditMessageDetail;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"machine")]
            internal string __machine;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"user")]
            internal string __user;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"state")]
            internal string __state;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"auditMsg")]
            internal string __auditMsg;
            
            public ____scope3_9(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope3")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 9;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[10];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[10];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope3_9
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Exception-handling scope with Index 10 and segment 11. It holds message text, a
        /// StringBuilder, two working XML documents and two string settings read as text.
        /// </summary>
        [System.Serializable()]
        public class ____scope4_10 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"msgText")]
            internal string __msgText;
            /// <summary>
            /// StringBuilder field that starts null. It must be created before it is appended to.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"sb")]
            internal System.Text.StringBuilder __sb;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"doc")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"xmlDocument")]
            internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __xmlDocument;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"InfoPathEnabled")]
            internal string __InfoPathEnabled;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"formLocation")]
            internal string __formLocation;
            
            public ____scope4_10(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope4")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 10;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[11];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[11];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope4_10
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Exception-handling scope with Index 11 and segment 12. It is the only context here that
        /// overrides Finally.
        /// </summary>
        [System.Serializable()]
        public class ____scope5_11 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            public ____scope5_11(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope5")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 11;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[12];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[12];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope5_11
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
            
            /// <summary>
            /// Casts the owning service to SendCompletionAlert, then runs the base cleanup. If the
            /// service were another type, the cast would throw InvalidCastException before
            /// base.Finally ran.
            /// </summary>
            public override void Finally()
            {
                SendCompletionAlert _svcClassInstance = ((SendCompletionAlert)(this._service));
                base.Finally();
            }
        }
        
        /// <summary>
        /// Exception-handling scope with Index 12 and segment 13. It holds a Regex and the Match it
        /// produces, both null until assigned.
        /// </summary>
        [System.Serializable()]
        public class ____scope6_12 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"rx")]
            internal System.Text.RegularExpressions.Regex __rx;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"mtch")]
            internal System.Text.RegularExpressions.Match __mtch;
            
            public ____scope6_12(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope6")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 12;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[13];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[13];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            
            //method for ____scope6_12
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        
        /// <summary>
        /// Exception-handling scope with Index 13 and segment 14. It catches exceptions raised in
        /// its body and sends them to segment 15.
        /// </summary>
        [System.Serializable()]
        public class ____scope7_13 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            /// <summary>
            /// Exception slot read through the __e_0 view below.
            /// </summary>
            internal object __exv__;
            
            public ____scope7_13(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope7")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 13;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[14];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[14];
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
            /// Casting view of the slot as System.Exception. It returns null when the slot is
            /// empty.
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
            
            //method for ____scope7_13
            public override bool OnError()
            {
                // Same routing as __TransactAllActionSpecificLogic_7, but the handler is segment
                // 15. For example, an InvalidOperationException raised here goes to segment 15 and
                // the method returns true. A FaultReceiveException runs Finally and returns false.
                this.__exv__ = this._exception;
                if (!(this.__exv__ is global::Microsoft.XLANGs.Core.UnknownException))
                {
                    global::Microsoft.XLANGs.Core.FaultReceiveException _faultReceiveException = this.__exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
                    if ((_faultReceiveException == null))
                    {
                        if ((this.__exv__ is global::System.Exception))
                        {
                            global::Microsoft.XLANGs.Core.Segment _nextSeg = this._service._segments[15];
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
        
        [System.Serializable()]
        public partial class ____scope8_14 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            /// <summary>
            /// Audit fields for ____scope8_14. They are the same seven names as ____scope3_9,
            /// declared in a different order, and they are separate storage, so values set in one
            /// scope are not seen in the other.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"auditMsg")]
            internal string __auditMsg;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"user")]
            internal string __user;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"state")]
            internal string __state;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"machine")]
            internal string __machine;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageText")]
            internal string __AuditMessageText;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageSource")]
            internal string __AuditMessageSource;
            [Microsoft.XLANGs.Core.UserVariableAttribute(@"AuditMessageDetail")]
            internal string __AuditMessageDetail;
            /// <summary>
            /// Object slot for an exception, of the same kind the catching contexts above use.
            /// </summary>
            internal object __exv__;
            
            public ____scope8_14(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, @"??__scope8")
            {
            }
            
            public override int Index
            {
                get
                {
                    return 14;
                }
            }
            
            /// <summary>
            /// Returns true, matching the root context. These two are the only contexts in this
            /// file that override CombineParentCommit.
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
                    // Starts and ends at segment 16 and skips 15, which is the segment
                    // ____scope7_13 releases as its exception handler.
                    return this._service._segments[16];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[16];
                }
            }
            
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
        }
    }
}
