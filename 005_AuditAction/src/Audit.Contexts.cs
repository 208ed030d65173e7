/*
 * Defines the runtime contexts for the scopes and transactions of the Audit orchestration service.
 * Each nested class is an atomic transaction, a long-running transaction or an exception-handling
 * scope, and holds the orchestration variables declared in that scope as fields. Every context
 * reports a fixed Index and locates its body through InitialSegment and FinalSegment, both of
 * which read one entry of the service's shared _segments array. When an error reaches a context,
 * OnError either rearms a handler segment and returns true, or runs Finally and returns false so
 * the enclosing context deals with the error. All segment numbers are looked up directly, so they
 * must agree with the _segments array held by the Audit service.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		public partial class __TransactionForCreatingActionInstanceIdCorrelation_2 : Microsoft.XLANGs.Core.AtomicTransaction
		{
			/// <summary>
			/// The string passed to the base is the transaction's name. The body sets retry,
			/// batching, a timeout of 60 and serializable isolation. __Transaction_2_6 and
			/// __Transaction_1_8 repeat the same four settings, so all three atomic transactions in
			/// this class behave alike.
			/// </summary>
			public __TransactionForCreatingActionInstanceIdCorrelation_2(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "TransactionForCreatingActionInstanceIdCorrelation")
			{
				this.Retry = true;
				this.Batch = true;
				this.Timeout = 60;
				// Serializable is the strictest isolation level that System.Data offers.
				this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
			}

			/// <summary>
			/// Index is the fixed number of this context within the Audit service. For the first
			/// three contexts it equals the segment they read, but later ones differ. For example,
			/// ____scope1_5 has Index 5 but runs segment 6, so neither number can be derived from
			/// the other.
			/// </summary>
			public override int Index
			{
				get
				{
					return 2;
				}
			}

			/// <summary>
			/// InitialSegment and FinalSegment return the same entry, so the whole body of the
			/// transaction is one segment of the service. Every context in this class follows that
			/// pattern.
			/// </summary>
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

			/// <summary>
			/// -1 means no compensation segment is attached, so nothing runs to undo this
			/// transaction once it has completed.
			/// </summary>
			public override int CompensationSegment
			{
				get
				{
					return -1;
				}
			}

			/// <summary>
			/// Finally runs before returning false. The transaction's cleanup therefore happens
			/// here, and the error is reported as not handled by this context, which leaves it to
			/// the enclosing one.
			/// </summary>
			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This scope holds a single XML document variable. The Serializable attribute lets its
		/// fields be persisted along with the service state.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope0_3 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			/// <summary>
			/// UserVariableAttribute ties the field to the orchestration variable named in the
			/// string. The document is held through XmlDocumentSerializationProxy rather than as a
			/// bare XmlDocument so it can be stored with the scope.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariableAttribute("responseMessageXml")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __responseMessageXml;
			public ____scope0_3(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope0")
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

			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This long-running transaction holds the interrupt, synchronize and two finish messages,
		/// plus the resource manager used by its handlers. Unlike the atomic transactions, its
		/// constructor sets no retry, batching, timeout or isolation.
		/// </summary>
		[System.SerializableAttribute()]
		public class __TransactForParallelStatement_4 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("InterruptMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromParent")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent;
			[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromSelf")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf;
			[Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
			internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager;
			/// <summary>
			/// __exv__ keeps the exception currently being handled. The typed properties at the end
			/// of the class read and write it through casts, so handler code works with one stored
			/// object.
			/// </summary>
			internal object __exv__;
			public __TransactForParallelStatement_4(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "TransactForParallelStatement")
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
			/// OnError chooses among three handler segments by exception type, and the first
			/// matching test wins. For example, a RollbackException that is not also an
			/// AbortException fails the first test, passes the second and resumes at segment 34. An
			/// InvalidOperationException fails both tests and resumes at segment 38. The method
			/// returns true on every path.
			/// </summary>
			public override bool OnError()
			{
				// The exception is copied before the tests so that the chosen handler can later
				// read the same object through __eAbortException_0 or __eRollbackException_1.
				this.__exv__ = this._exception;
				Microsoft.XLANGs.Core.Segment __seg;
				// An UnknownException skips both typed tests and goes straight to the general
				// handler at segment 38.
				if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException))
				{
					// A FaultReceiveException never reaches the abort handler, whatever other type
					// it also matches.
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.AbortException))
					{
						__seg = this._service._segments[30];
						// Reset(1) rearms the handler segment, and PredecessorDone signals the
						// service that the segment may now run. Returning true reports the error
						// as handled by this transaction.
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
					// This test is reached only when the first one failed. An exception that is
					// both an AbortException and a RollbackException therefore always goes to
					// segment 30.
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException))
					{
						__seg = this._service._segments[34];
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
				}
				// Everything not matched above ends here, including UnknownException and
				// FaultReceiveException.
				__seg = this._service._segments[38];
				__seg.Reset(1);
				__seg.PredecessorDone(this._service);
				return true;
			}

			/// <summary>
			/// This property casts __exv__, so reading it throws InvalidCastException unless the
			/// stored exception is an AbortException. Read it only from the handler at segment 30,
			/// which is the handler chosen for that type.
			/// </summary>
			internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __eAbortException_0
			{
				get
				{
					return ((Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)(this.__exv__));
				}
				set
				{
					this.__exv__ = value;
				}
			}

			/// <summary>
			/// Like the property above, this cast holds only when __exv__ is a RollbackException,
			/// which is the case chosen for segment 34.
			/// </summary>
			internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __eRollbackException_1
			{
				get
				{
					return ((Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)(this.__exv__));
				}
				set
				{
					this.__exv__ = value;
				}
			}
		}

		/// <summary>
		/// This scope holds one outgoing finish message and its XML form. From here on, Index and
		/// segment numbers diverge: this scope has Index 5 and runs segment 6.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope1_5 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_1")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_1;
			[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_1")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_1;
			public ____scope1_5(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope1")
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

			public override bool OnError()
			{
				// There is no handler segment, so any error in this scope runs cleanup and
				// propagates outward.
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This atomic transaction has its own SyncMessage field, separate from the one in
		/// __TransactForParallelStatement_4. A value assigned in one context is not seen through
		/// the other.
		/// </summary>
		[System.SerializableAttribute()]
		public class __Transaction_2_6 : Microsoft.XLANGs.Core.AtomicTransaction
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
			public __Transaction_2_6(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Transaction_2")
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

			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This long-running transaction holds the building-block helper, an exception object, a
		/// loop counter and an exception rule. It is the only context in this class with a
		/// compensation segment and a catch-all handler for System.Exception.
		/// </summary>
		[System.SerializableAttribute()]
		public class __TransactAllActionSpecificLogic_7 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("bbUtils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("exceptionObject")]
			internal System.Exception __exceptionObject;
			/// <summary>
			/// As a C# field, __loopCount starts at 0 until the orchestration assigns it.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariableAttribute("loopCount")]
			internal int __loopCount;
			[Microsoft.XLANGs.Core.UserVariableAttribute("exceptionRule")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule;
			internal object __exv__;
			public __TransactAllActionSpecificLogic_7(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "TransactAllActionSpecificLogic")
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
			/// Every other context in this class that overrides CompensationSegment returns -1.
			/// Segment 25 is therefore the one compensation body attached to a context here.
			/// </summary>
			public override int CompensationSegment
			{
				get
				{
					return 25;
				}
			}

			/// <summary>
			/// Any System.Exception that is neither an UnknownException nor a FaultReceiveException
			/// resumes at segment 22 and is reported as handled. The two excluded kinds run Finally
			/// and return false. For example, a NullReferenceException thrown by the action logic
			/// goes to segment 22, where __exp_0 returns it.
			/// </summary>
			public override bool OnError()
			{
				this.__exv__ = this._exception;
				if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException))
				{
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is System.Exception))
					{
						Microsoft.XLANGs.Core.Segment __seg = this._service._segments[22];
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
				}
				this.Finally();
				return false;
			}

			/// <summary>
			/// Routing to segment 22 requires a System.Exception, so this cast always succeeds
			/// inside that handler.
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
		}

		/// <summary>
		/// This atomic transaction holds the helper, a payload Context, an XML document and one
		/// node within it.
		/// </summary>
		[System.SerializableAttribute()]
		public class __Transaction_1_8 : Microsoft.XLANGs.Core.AtomicTransaction
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("bbUtils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
			internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx;
			[Microsoft.XLANGs.Core.UserVariableAttribute("Doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __Doc;
			/// <summary>
			/// XmlNode is not serializable, so this field is skipped whenever the context is
			/// serialized and comes back as null after a restore. The document itself is kept in
			/// __Doc through the proxy.
			/// </summary>
			[System.NonSerializedAttribute()]
			[Microsoft.XLANGs.Core.UserVariableAttribute("Node")]
			internal System.Xml.XmlNode __Node;
			public __Transaction_1_8(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Transaction_1")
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

			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This scope holds seven string variables for one audit entry: text, source, detail,
		/// machine, user, state and auditMsg.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope2_9 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
			internal string __AuditMessageText;
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
			internal string __AuditMessageSource;
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
			internal string __AuditMessageDetail;
			[Microsoft.XLANGs.Core.UserVariableAttribute("machine")]
			internal string __machine;
			[Microsoft.XLANGs.Core.UserVariableAttribute("user")]
			internal string __user;
			[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
			internal string __state;
			[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
			internal string __auditMsg;
			public ____scope2_9(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope2")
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

			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This long-running transaction holds the audit message collection, the current message,
		/// its type and status, a loop counter, a message text, a StringBuilder and two XML
		/// documents. Unlike the atomic transactions, it sets no retry, timeout or isolation.
		/// </summary>
		[System.SerializableAttribute()]
		public class __Transaction_3_10 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("auditMessages")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessages __auditMessages;
			[Microsoft.XLANGs.Core.UserVariableAttribute("currentAuditMessage")]
			internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.AuditMessage __currentAuditMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("bbUtils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("loopCount")]
			internal int __loopCount;
			[Microsoft.XLANGs.Core.UserVariableAttribute("msgText")]
			internal string __msgText;
			[Microsoft.XLANGs.Core.UserVariableAttribute("sb")]
			internal System.Text.StringBuilder __sb;
			[Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
			[Microsoft.XLANGs.Core.UserVariableAttribute("xmlDocument")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __xmlDocument;
			[Microsoft.XLANGs.Core.UserVariableAttribute("currentMessageType")]
			internal string __currentMessageType;
			[Microsoft.XLANGs.Core.UserVariableAttribute("currentMessageStatus")]
			internal string __currentMessageStatus;
			public __Transaction_3_10(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Transaction_3")
			{
			}

			public override int Index
			{
				get
				{
					return 10;
				}
			}

			/// <summary>
			/// This returns true, which tells the runtime to combine this context's commit with its
			/// parent's. ____scope6_14 and ____scope12_21 also return true, while the other
			/// contexts keep the base value.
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

			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// The field here is named _Doc with a single underscore, unlike the double-underscore
		/// fields elsewhere, so any code that reaches it must use that exact name.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope3_11 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("_Doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy _Doc;
			public ____scope3_11(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope3")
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

			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This scope declares no variables of its own. It exists to route errors and run cleanup.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope4_12 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			public ____scope4_12(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope4")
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

			/// <summary>
			/// No type test is made. Every exception, including UnknownException and
			/// FaultReceiveException, resumes at segment 14 and is reported as handled, so nothing
			/// escapes this scope through OnError.
			/// </summary>
			public override bool OnError()
			{
				Microsoft.XLANGs.Core.Segment __seg = this._service._segments[14];
				__seg.Reset(1);
				__seg.PredecessorDone(this._service);
				return true;
			}

			/// <summary>
			/// This override still gets all its cleanup from base.Finally. That call runs after the
			/// service reference has been cast to Audit.
			/// </summary>
			public override void Finally()
			{
				Audit __impl = ((Audit)(this._service));
				base.Finally();
			}
		}

		/// <summary>
		/// This scope has no variables and no handler segment. Errors run Finally, which means this
		/// class's override followed by base cleanup, and then propagate.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope5_13 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			public ____scope5_13(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope5")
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
					return this._service._segments[15];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[15];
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
				this.Finally();
				return false;
			}

			public override void Finally()
			{
				Audit __impl = ((Audit)(this._service));
				base.Finally();
			}
		}

		/// <summary>
		/// This scope declares the same seven audit strings as ____scope2_9, but in separate
		/// fields, so values set in one scope are not visible in the other.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope6_14 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
			internal string __AuditMessageText;
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
			internal string __AuditMessageSource;
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
			internal string __AuditMessageDetail;
			[Microsoft.XLANGs.Core.UserVariableAttribute("machine")]
			internal string __machine;
			[Microsoft.XLANGs.Core.UserVariableAttribute("user")]
			internal string __user;
			[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
			internal string __state;
			[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
			internal string __auditMsg;
			internal object __exv__;
			public ____scope6_14(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope6")
			{
			}

			public override int Index
			{
				get
				{
					return 14;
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

			/// <summary>
			/// A System.Exception that is neither an UnknownException nor a FaultReceiveException
			/// resumes at segment 17. The excluded kinds resume at segment 18. For example, an
			/// IOException goes to 17, while an UnknownException goes to 18. The method returns
			/// true on every path.
			/// </summary>
			public override bool OnError()
			{
				this.__exv__ = this._exception;
				Microsoft.XLANGs.Core.Segment __seg;
				if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException))
				{
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is System.Exception))
					{
						__seg = this._service._segments[17];
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
				}
				__seg = this._service._segments[18];
				__seg.Reset(1);
				__seg.PredecessorDone(this._service);
				return true;
			}

			/// <summary>
			/// Only the segment 17 handler should read this property: the cast from __exv__ holds
			/// there because routing required a System.Exception.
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
		}

		/// <summary>
		/// This scope has no variables, only the stored exception. Its error routing mirrors
		/// ____scope6_14, but uses segments 20 and 21.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope7_15 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			internal object __exv__;
			public ____scope7_15(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope7")
			{
			}

			public override int Index
			{
				get
				{
					return 15;
				}
			}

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

			public override int CompensationSegment
			{
				get
				{
					return -1;
				}
			}

			/// <summary>
			/// A System.Exception goes to segment 20. An UnknownException or a
			/// FaultReceiveException goes to segment 21. The method always returns true.
			/// </summary>
			public override bool OnError()
			{
				this.__exv__ = this._exception;
				Microsoft.XLANGs.Core.Segment __seg;
				if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException))
				{
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is System.Exception))
					{
						__seg = this._service._segments[20];
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
				}
				__seg = this._service._segments[21];
				__seg.Reset(1);
				__seg.PredecessorDone(this._service);
				return true;
			}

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
		}

		/// <summary>
		/// This scope has Index 16 but runs segment 23, seven higher, because the handler segments
		/// 17 to 22 sit in between.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope8_16 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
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
					return this._service._segments[23];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[23];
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
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This scope holds five audit strings, the same names as ____scope2_9 minus machine and
		/// user, in fields of its own.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope9_17 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
			internal string __auditMsg;
			[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
			internal string __state;
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
			internal string __AuditMessageText;
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
			internal string __AuditMessageSource;
			[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
			internal string __AuditMessageDetail;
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

			public override Microsoft.XLANGs.Core.Segment InitialSegment
			{
				get
				{
					return this._service._segments[24];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[24];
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
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This long-running transaction holds a third SyncMessage field, distinct from those in
		/// __TransactForParallelStatement_4 and __Transaction_2_6, along with the helper and an XML
		/// document.
		/// </summary>
		[System.SerializableAttribute()]
		public class __Transaction_4_18 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage;
			[Microsoft.XLANGs.Core.UserVariableAttribute("bbUtils")]
			internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils;
			[Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
			public __Transaction_4_18(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "Transaction_4")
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
					return this._service._segments[26];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[26];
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
			/// Every exception, with no type test, resumes at segment 27 and is reported as
			/// handled.
			/// </summary>
			public override bool OnError()
			{
				Microsoft.XLANGs.Core.Segment __seg = this._service._segments[27];
				__seg.Reset(1);
				__seg.PredecessorDone(this._service);
				return true;
			}
		}

		/// <summary>
		/// This scope holds the second outgoing finish message and its XML form, with Index 19 and
		/// segment 28.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope10_19 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_2")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_2;
			[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_2")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_2;
			public ____scope10_19(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope10")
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
					return this._service._segments[28];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[28];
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
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This scope holds the third outgoing finish message and its XML form. It has Index 20 and
		/// runs segment 31, which follows segment 30, the abort handler used by
		/// __TransactForParallelStatement_4.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope11_20 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_3")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_3;
			[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_3")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_3;
			public ____scope11_20(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope11")
			{
			}

			public override int Index
			{
				get
				{
					return 20;
				}
			}

			public override Microsoft.XLANGs.Core.Segment InitialSegment
			{
				get
				{
					return this._service._segments[31];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[31];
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
				this.Finally();
				return false;
			}
		}

		/// <summary>
		/// This scope catches only PersistenceException. All other errors run Finally and propagate
		/// outward.
		/// </summary>
		[System.SerializableAttribute()]
		public class ____scope12_21 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			internal object __exv__;
			public ____scope12_21(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope12")
			{
			}

			public override int Index
			{
				get
				{
					return 21;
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
					return this._service._segments[32];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[32];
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
			/// A PersistenceException that is not a FaultReceiveException resumes at segment 33 and
			/// is reported as handled. Any other exception, including an UnknownException, runs
			/// Finally and returns false. For example, an ArgumentException thrown inside this
			/// scope is not handled here.
			/// </summary>
			public override bool OnError()
			{
				this.__exv__ = this._exception;
				if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException))
				{
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException))
					{
						Microsoft.XLANGs.Core.Segment __seg = this._service._segments[33];
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
				}
				this.Finally();
				return false;
			}

			/// <summary>
			/// The cast succeeds only for the exception routed to segment 33. Reading the property
			/// elsewhere may throw InvalidCastException.
			/// </summary>
			internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
			{
				get
				{
					return ((Microsoft.XLANGs.BaseTypes.PersistenceException)(this.__exv__));
				}
				set
				{
					this.__exv__ = value;
				}
			}
		}

		[System.SerializableAttribute()]
		public partial class ____scope13_22 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			/// <summary>
			/// This scope holds the fifth outgoing finish message and its XML form.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_5")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_5;
			[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_5")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_5;
			public ____scope13_22(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope13")
			{
			}

			/// <summary>
			/// Index 22 pairs with segment 35, which follows segment 34, the rollback handler of
			/// __TransactForParallelStatement_4.
			/// </summary>
			public override int Index
			{
				get
				{
					return 22;
				}
			}

			public override Microsoft.XLANGs.Core.Segment InitialSegment
			{
				get
				{
					return this._service._segments[35];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[35];
				}
			}
		}
	}
}
