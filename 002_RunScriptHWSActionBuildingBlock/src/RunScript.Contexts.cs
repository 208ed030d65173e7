/*
 * Holds the per-scope state of the RunScript service: each nested class is the context object for
 * one scope, which is an atomic transaction, a long-running transaction or a plain
 * exception-handling scope. A context stores that scope's variables as fields tagged with
 * UserVariableAttribute, reports its position through Index, and names the segment that starts and
 * ends the scope by reading the shared _service._segments table. It also names a compensation
 * segment, or -1 for none. When the scope faults, OnError either calls Finally and returns false,
 * leaving the error unhandled here, or resets a handler segment, signals it with PredecessorDone
 * and returns true. The segment numbers written here must stay in step with that table, so
 * renumbering segments means updating every context.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks 
{ 
	#pragma warning disable 702
	#pragma warning disable 201
	#pragma warning disable 162
	using System;
	using System.Text;
	using System.Web.Services;
	using System.Diagnostics;
	using Microsoft.XLANGs.Core;
	using System.Collections;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Xml.Schema;
	using System.Data;
	using System.Data.SqlClient;
	using Microsoft.XLANGs.BaseTypes;
	using Microsoft.XLANGs.BaseTypeInterfaces;
	internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{ 
		/// <summary>
		/// Atomic scope context at Index 2 that carries the activation message and the working
		/// variables for the command line, expected return code, output streams, context payload
		/// and script parameters. It is marked Serializable so its fields can be stored with the
		/// rest of the service state.
		/// </summary>
		[Serializable]
		public class __TransactionForCreatingActionInstanceIdCorrelation_2 : Microsoft.XLANGs.Core.AtomicTransaction
		{
		// Construct atomic scope object.
		public __TransactionForCreatingActionInstanceIdCorrelation_2(Microsoft.XLANGs.Core.Service svc) : base(svc, "TransactionForCreatingActionInstanceIdCorrelation")
		{
			// Retry is switched on for this atomic scope, as it is for every atomic scope in this
			// class.
			this.Retry = true;
			this.Batch = true;
			// Timeout here is 60. The execution scopes further down use 500 and 600, so keep these
			// values distinct when tuning.
			this.Timeout = 60;
			// Serializable is the strictest System.Data isolation level: reads take range locks
			// that are held until the transaction ends, so concurrent writers to the same data
			// wait.
			this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
		}

		/// <summary>
		/// The activation message is public, while the plain variables below are internal. The
		/// attribute string is the name the runtime reports for the variable, and the field name
		/// adds a double underscore.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("ActivationMessage")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_RunScriptBB_Hws_Activate __ActivationMessage = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_RunScriptBB_Hws_Activate);
		/// <summary>
		/// This field is separate from the stringCmdLine declared in
		/// __RunScriptExecutionTransaction_11. Contexts with the same variable names hold
		/// independent fields, so a value set in one scope does not appear in another.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("stringCmdLine")]
		internal System.String __stringCmdLine = default(System.String);
		/// <summary>
		/// Holds an AbortException instance as a scope variable. Its declared type matches the one
		/// tested for in __TransactForParallelStatement_4.OnError.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("abortException")]
		internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __abortException = default(Microsoft.BizTalk.Hws.TemplateExceptions.AbortException);
		/// <summary>
		/// Holds a RollbackException instance, which has its own handler route in
		/// __TransactForParallelStatement_4.OnError.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("rollbackException")]
		internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __rollbackException = default(Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException);
		[Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
		internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager = default(Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager);
		/// <summary>
		/// Declared here as BBUtils. __TransactAllActionSpecificLogic_7 also has a lower-case
		/// bbUtils, which is a different variable.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("BBUtils")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __BBUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
		[Microsoft.XLANGs.Core.UserVariableAttribute("stdErr")]
		internal System.String __stdErr = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("stdOut")]
		internal System.String __stdOut = default(System.String);
		/// <summary>
		/// The expected return code is kept as a String, while retVal in the execution contexts is
		/// an Int32, so any comparison between them needs a conversion first.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("expectedReturnCode")]
		internal System.String __expectedReturnCode = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
		internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx = default(Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context);
		[Microsoft.XLANGs.Core.UserVariableAttribute("runScriptParameters")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript __runScriptParameters = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript);
		[Microsoft.XLANGs.Core.UserVariableAttribute("currentScriptItem")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem __currentScriptItem = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem);
		[Microsoft.XLANGs.Core.UserVariableAttribute("namedParameter")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter __namedParameter = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter);
		[Microsoft.XLANGs.Core.UserVariableAttribute("orderedParameter")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter __orderedParameter = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter);
		[Microsoft.XLANGs.Core.UserVariableAttribute("exceptionRule")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule);
		/// <summary>
		/// The timeout exception is typed as the general System.Exception, so any exception type
		/// can be stored here.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("timeoutException")]
		internal System.Exception __timeoutException = default(System.Exception);
		
		/// <summary>
		/// Index identifies this context among the scopes; for this context it equals the segment
		/// number it reads.
		/// </summary>
		public override int Index 
		{
			get { return 2; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				// The initial and final segments are the same entry, segment 2, for this scope.
				return _service._segments[2];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[2];
			}
		}
		
		/// <summary>
		/// -1 marks that this scope has no compensation segment.
		/// </summary>
		public override int CompensationSegment
		{
			get
			{
				return -1;
			}
		}

		/// <summary>
		/// Runs Finally and then returns false, so this scope handles no error itself.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		/// <summary>
		/// Exception-handling scope context at Index 3 with a single XML variable,
		/// responseMessageXml, and no compensation.
		/// </summary>
		[Serializable]
		public class ____scope0_3 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// The XML is held through XmlDocumentSerializationProxy rather than as a raw document, and
		/// that proxy is what gets stored with the context.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("responseMessageXml")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __responseMessageXml = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		/// <summary>
		/// The base constructor receives the scope name "??__scope0" as it stands.
		/// </summary>
		public ____scope0_3(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope0") {}
		public override int Index 
		{
			get { return 3; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				// Segment 3 both starts and ends this scope.
				return _service._segments[3];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[3];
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
		/// Same pattern as the other plain scopes: Finally, then false, so no handler segment is
		/// started from here.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		/// <summary>
		/// Long-running scope context at Index 4 that holds the interrupt, synchronize and finish
		/// messages exchanged while branches run in parallel. Its OnError sends errors to one of
		/// three handler segments according to the exception type.
		/// </summary>
		[Serializable]
		public class __TransactForParallelStatement_4 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
		// Construct long-running scope object.
		public __TransactForParallelStatement_4(Microsoft.XLANGs.Core.Service svc) : base(svc, "TransactForParallelStatement") {}

		/// <summary>
		/// Incoming interrupt message variable for this scope.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("InterruptMessage")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt __InterruptMessage = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt);
		[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize);
		/// <summary>
		/// Two finish messages of the same type are kept apart: one received from the parent and
		/// one produced by this service itself.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromParent")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromParent = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish);
		[Microsoft.XLANGs.Core.UserVariableAttribute("FinishMessageFromSelf")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __FinishMessageFromSelf = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish);
		/// <summary>
		/// The outgoing synchronize message is separate from SyncMessage above, although both use
		/// the same message type.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("outgoingSyncMessage")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __outgoingSyncMessage = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize);
		[Microsoft.XLANGs.Core.UserVariableAttribute("resourceManager")]
		internal Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager __resourceManager = default(Microsoft.BizTalk.Hws.TemplateExceptions.TemplateExceptionsResourceManager);
		[Microsoft.XLANGs.Core.UserVariableAttribute("BBUtils")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __BBUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);

		// Exception type from onerror handler
		internal System.Object __exv__ = null;
		/// <summary>
		/// Typed view of __exv__ for the AbortException handler. Reading it casts __exv__, so it
		/// throws InvalidCastException if __exv__ holds any other non-null exception type.
		/// </summary>
		internal Microsoft.BizTalk.Hws.TemplateExceptions.AbortException __eAbortException_0
		{
			get 
			{
				return (Microsoft.BizTalk.Hws.TemplateExceptions.AbortException)__exv__;
			}
			set { this.__exv__ = value; }
		}

		/// <summary>
		/// Typed view for the RollbackException handler. It shares __exv__ with
		/// __eAbortException_0, so setting either one replaces the value seen by both.
		/// </summary>
		internal Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException __eRollbackException_1
		{
			get 
			{
				return (Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException)__exv__;
			}
			set { this.__exv__ = value; }
		}


		public override int Index 
		{
			get { return 4; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				// Segment 4 both starts and ends this scope.
				return _service._segments[4];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[4];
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
		/// Routes the scope's exception to a handler segment. It always returns true, so every
		/// error is taken over by one of segments 30, 34 or 38. For example, an AbortException that
		/// is not a FaultReceiveException goes to segment 30, while an exception of any other type
		/// goes to segment 38.
		/// </summary>
		public override bool OnError()
		{
			// The exception is copied into __exv__ before any test, so the typed properties above
			// see the same object that the chosen handler segment will read.
			__exv__ = base._exception;
			Microsoft.XLANGs.Core.Segment srcSeg;
			
			// UnknownException skips both typed tests and drops straight to the catch-all segment
			// 38.
			if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException))
			{
				// The "as" cast yields null for anything that is not a FaultReceiveException. Both
				// typed branches require null, so a FaultReceiveException also reaches segment 38.
				Microsoft.XLANGs.Core.FaultReceiveException __e = __exv__ as Microsoft.XLANGs.Core.FaultReceiveException;
				// AbortException is tested before RollbackException, so an object matching both
				// would take the abort route to segment 30.
				if ((__e == null) && (__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.AbortException))
				{
					srcSeg = _service._segments[30];
					// The handler segment is reset before PredecessorDone is called, so it starts
					// fresh even if it ran earlier.
					srcSeg.Reset(1);
					srcSeg.PredecessorDone(_service);
					return true;
				}
				// A RollbackException that is not a FaultReceiveException goes to segment 34.
				if ((__e == null) && (__exv__ is Microsoft.BizTalk.Hws.TemplateExceptions.RollbackException))
				{
					srcSeg = _service._segments[34];
					srcSeg.Reset(1);
					srcSeg.PredecessorDone(_service);
					return true;
				}
			}
			// Catch-all route for UnknownException, FaultReceiveException and any type not matched
			// above.
			srcSeg = _service._segments[38];
			srcSeg.Reset(1);
			srcSeg.PredecessorDone(_service);
			return true;
		}
	}
		
		/// <summary>
		/// Exception-handling scope context that prepares the finish message this service sends to
		/// itself, held with its XML form.
		/// </summary>
		[Serializable]
		public class ____scope1_5 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_1")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_1 = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish);
		[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_1")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_1 = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		public ____scope1_5(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope1") {}
		public override int Index 
		{
			get { return 5; }
		}
		
		/// <summary>
		/// From this context on, Index and segment number differ: Index 5 reads segment 6. Do not
		/// assume the two match when adding scopes.
		/// </summary>
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[6];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[6];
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
		/// Finally, then false: no local handler.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		/// <summary>
		/// Atomic scope context at Index 6, segment 7, holding a synchronize message and a utility
		/// object. It uses the same retry, batch, timeout of 60 and Serializable settings as
		/// __TransactionForCreatingActionInstanceIdCorrelation_2.
		/// </summary>
		[Serializable]
		public class __Transaction_2_6 : Microsoft.XLANGs.Core.AtomicTransaction
		{
		// Construct atomic scope object.
		public __Transaction_2_6(Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_2")
		{
			this.Retry = true;
			this.Batch = true;
			this.Timeout = 60;
			this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
		}

		[Microsoft.XLANGs.Core.UserVariableAttribute("SyncMessage")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __SyncMessage = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize);
		/// <summary>
		/// UtilObjects is a BuildingBlockUtils, the same type that other scopes name BBUtils or
		/// bbUtils.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("UtilObjects")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __UtilObjects = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
		
		public override int Index 
		{
			get { return 6; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				// Segment 7 both starts and ends this scope.
				return _service._segments[7];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[7];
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
		/// Long-running scope context at Index 7 that wraps the action-specific work: context
		/// payload, script parameters, current script item and exception rule. It has compensation
		/// segment 25, and any ordinary exception is routed to handler segment 22.
		/// </summary>
		[Serializable]
		public class __TransactAllActionSpecificLogic_7 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
		// Construct long-running scope object.
		public __TransactAllActionSpecificLogic_7(Microsoft.XLANGs.Core.Service svc) : base(svc, "TransactAllActionSpecificLogic") {}

		[Microsoft.XLANGs.Core.UserVariableAttribute("outgoingSyncMessage")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __outgoingSyncMessage = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize);
		/// <summary>
		/// BBUtils and bbUtils (declared further down) differ only in case and are two separate
		/// fields. Check which one a given step uses before changing either.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("BBUtils")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __BBUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
		[Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
		internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx = default(Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context);
		[Microsoft.XLANGs.Core.UserVariableAttribute("runScriptParameters")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript __runScriptParameters = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunScript);
		[Microsoft.XLANGs.Core.UserVariableAttribute("currentScriptItem")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem __currentScriptItem = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem);
		/// <summary>
		/// Holds the ActionExceptionRule that applies while this scope runs.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("exceptionRule")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule __exceptionRule = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ActionExceptionRule);
		[Microsoft.XLANGs.Core.UserVariableAttribute("timeoutException")]
		internal System.Exception __timeoutException = default(System.Exception);
		[Microsoft.XLANGs.Core.UserVariableAttribute("bbUtils")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);

		// Exception type from onerror handler
		internal System.Object __exv__ = null;
		/// <summary>
		/// Typed view of __exv__ as System.Exception. The cast succeeds for any exception object,
		/// and its value is the one stored by OnError.
		/// </summary>
		internal System.Exception __exp_0
		{
			get 
			{
				return (System.Exception)__exv__;
			}
			set { this.__exv__ = value; }
		}


		public override int Index 
		{
			get { return 7; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[8];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[8];
			}
		}
		
		/// <summary>
		/// Unlike most scopes here, this one names a compensation segment, 25, which the runtime
		/// can run to undo the scope's completed work.
		/// </summary>
		public override int CompensationSegment
		{
			get
			{
				return 25;
			}
		}

		/// <summary>
		/// Sends errors to handler segment 22 and returns true, except for UnknownException and
		/// FaultReceiveException. Those two fall through to Finally and return false, so they are
		/// not handled by this scope.
		/// </summary>
		public override bool OnError()
		{
			__exv__ = base._exception;
			if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException))
			{
				Microsoft.XLANGs.Core.Segment srcSeg;
				Microsoft.XLANGs.Core.FaultReceiveException __e = __exv__ as Microsoft.XLANGs.Core.FaultReceiveException;
				// Every non-null exception is a System.Exception, so in practice this test only
				// excludes FaultReceiveException, which was already screened out by the "as" cast.
				if ((__e == null) && (__exv__ is System.Exception))
				{
					// Reset and then PredecessorDone, in the same order as the other handlers, so
					// segment 22 starts with cleared state.
					srcSeg = _service._segments[22];
					srcSeg.Reset(1);
					srcSeg.PredecessorDone(_service);
					return true;
				}
			}
			// Reached only for UnknownException or FaultReceiveException.
			Finally();
			return false;
		}
	}
		
		/// <summary>
		/// Exception-handling scope context at Index 8, segment 9, with one XML variable held
		/// through the serialization proxy.
		/// </summary>
		[Serializable]
		public class ____scope2_8 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		[Microsoft.XLANGs.Core.UserVariableAttribute("Doc")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __Doc = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		public ____scope2_8(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope2") {}
		public override int Index 
		{
			get { return 8; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[9];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[9];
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
		/// Exception-handling scope context at Index 9, segment 10, that holds audit text, source
		/// and detail along with state and auditMsg strings. ____scope5_12, ____scope7_15,
		/// ____scope8_17 and ____scope9_18 declare the same five variables in their own fields.
		/// </summary>
		[Serializable]
		public class ____scope3_9 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// Each audit string starts as null (the default for String) until a step in this scope
		/// assigns it.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
		internal System.String __AuditMessageText = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
		internal System.String __AuditMessageSource = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
		internal System.String __AuditMessageDetail = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
		internal System.String __state = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
		internal System.String __auditMsg = default(System.String);
		
		public ____scope3_9(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope3") {}
		public override int Index 
		{
			get { return 9; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[10];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[10];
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
		/// Exception-handling scope context at Index 10, segment 11, with one XML variable.
		/// </summary>
		[Serializable]
		public class ____scope4_10 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// This field has a single leading underscore, and its attribute string carries the
		/// underscore too, unlike the double-underscore fields elsewhere.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("_Doc")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy _Doc = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		public ____scope4_10(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope4") {}
		public override int Index 
		{
			get { return 10; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[11];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[11];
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
		/// Atomic scope context at Index 11 that builds the command line, runs the external process
		/// and records its exit code, output streams and exit time. Its compensation segment is 13.
		/// </summary>
		[Serializable]
		public class __RunScriptExecutionTransaction_11 : Microsoft.XLANGs.Core.AtomicTransaction
		{
		// Construct atomic scope object.
		public __RunScriptExecutionTransaction_11(Microsoft.XLANGs.Core.Service svc) : base(svc, "RunScriptExecutionTransaction")
		{
			this.Retry = true;
			this.Batch = true;
			// Timeout is raised to 500 here, compared with 60 in the smaller atomic scopes.
			this.Timeout = 500;
			this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
		}

		[Microsoft.XLANGs.Core.UserVariableAttribute("stringCmdLine")]
		internal System.String __stringCmdLine = default(System.String);
		/// <summary>
		/// The process return value is an Int32 with a default of 0, so an unassigned retVal reads
		/// the same as a zero exit code.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("retVal")]
		internal System.Int32 __retVal = default(System.Int32);
		[Microsoft.XLANGs.Core.UserVariableAttribute("stdErr")]
		internal System.String __stdErr = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("stdOut")]
		internal System.String __stdOut = default(System.String);
		/// <summary>
		/// Exit time defaults to DateTime.MinValue until the process has been observed to exit.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("exitTime")]
		internal System.DateTime __exitTime = default(System.DateTime);
		[Microsoft.XLANGs.Core.UserVariableAttribute("ctx")]
		internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context __ctx = default(Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.Context);
		[Microsoft.XLANGs.Core.UserVariableAttribute("currentScriptItem")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem __currentScriptItem = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.ScriptItem);
		[Microsoft.XLANGs.Core.UserVariableAttribute("namedParameter")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter __namedParameter = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.NamedRunScriptParameter);
		[Microsoft.XLANGs.Core.UserVariableAttribute("orderedParameter")]
		internal Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter __orderedParameter = default(Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.OrderedRunScriptParameter);
		[Microsoft.XLANGs.Core.UserVariableAttribute("bbUtils")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
		/// <summary>
		/// StringBuilder used to build the command line piece by piece before it is stored as a
		/// string.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("cmdline")]
		internal System.Text.StringBuilder __cmdline = default(System.Text.StringBuilder);
		/// <summary>
		/// NonSerialized excludes this enumerator when the context is serialized. After the context
		/// is restored it reads null, so it must not be relied on across a persistence point.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("Enum")]
		[NonSerialized]
		internal System.Collections.IEnumerator __Enum = default(System.Collections.IEnumerator);
		/// <summary>
		/// NonSerialized as well: the start info lives only in memory and comes back null after the
		/// context is restored.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("oProcessInfo")]
		[NonSerialized]
		internal System.Diagnostics.ProcessStartInfo __oProcessInfo = default(System.Diagnostics.ProcessStartInfo);
		/// <summary>
		/// The running Process handle is not serialized, so after a restore this field is null even
		/// if the process is still running.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("oProcess")]
		[NonSerialized]
		internal System.Diagnostics.Process __oProcess = default(System.Diagnostics.Process);
		/// <summary>
		/// This type comes from the ZeroTouchPayload namespace, while namedParameter above is a
		/// NamedRunScriptParameter from ZeroTouchActionParameters. They are different types despite
		/// the shared name.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("ctxParam")]
		internal Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.NamedRunScriptParameter __ctxParam = default(Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload.NamedRunScriptParameter);
		
		public override int Index 
		{
			get { return 11; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[12];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[12];
			}
		}
		
		/// <summary>
		/// Names compensation segment 13 for undoing this atomic scope.
		/// </summary>
		public override int CompensationSegment
		{
			get
			{
				return 13;
			}
		}

		/// <summary>
		/// Finally, then false. Errors in the execution scope are not handled here.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}
		
		/// <summary>
		/// Exception-handling scope context at Index 12, segment 14, with its own set of audit and
		/// state strings.
		/// </summary>
		[Serializable]
		public class ____scope5_12 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
		internal System.String __state = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
		internal System.String __auditMsg = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
		internal System.String __AuditMessageText = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
		internal System.String __AuditMessageSource = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
		internal System.String __AuditMessageDetail = default(System.String);
		
		public ____scope5_12(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope5") {}
		public override int Index 
		{
			get { return 12; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[14];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[14];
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
		/// Exception-handling scope context at Index 13, segment 15, holding a utility object. Its
		/// OnError has no type tests.
		/// </summary>
		[Serializable]
		public class ____scope6_13 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		[Microsoft.XLANGs.Core.UserVariableAttribute("UtilObjects")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __UtilObjects = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
		
		public ____scope6_13(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope6") {}
		public override int Index 
		{
			get { return 13; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[15];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[15];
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
		/// Every error, of any type, goes to segment 16 and is reported as handled by returning
		/// true.
		/// </summary>
		public override bool OnError()
		{
			Microsoft.XLANGs.Core.Segment srcSeg;
			// Reset before PredecessorDone so segment 16 starts from a clean state.
			srcSeg = _service._segments[16];
			srcSeg.Reset(1);
			srcSeg.PredecessorDone(_service);
			return true;
		}
	}

		/// <summary>
		/// Long-running scope context at Index 14, segment 17, with no variables of its own and no
		/// compensation.
		/// </summary>
		[Serializable]
		public class __Transaction_5_14 : Microsoft.XLANGs.Core.LongRunningTransaction
		{
		// Construct long-running scope object.
		public __Transaction_5_14(Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_5") {}

		
		public override int Index 
		{
			get { return 14; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[17];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[17];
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

		/// <summary>
		/// Finally only calls the base implementation, so extra cleanup for this scope would go
		/// before or after that call.
		/// </summary>
		public override void Finally()
		{
			base.Finally();
		}
	}
		
		/// <summary>
		/// Exception-handling scope context at Index 15, segment 18, holding audit and state
		/// strings. It overrides CombineParentCommit.
		/// </summary>
		[Serializable]
		public class ____scope7_15 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
		internal System.String __state = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
		internal System.String __auditMsg = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
		internal System.String __AuditMessageText = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
		internal System.String __AuditMessageSource = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
		internal System.String __AuditMessageDetail = default(System.String);
		
		public ____scope7_15(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope7") {}
		public override int Index 
		{
			get { return 15; }
		}
		
		/// <summary>
		/// Returns true; among these contexts, only this one and ____scope9_18 override
		/// CombineParentCommit, and the others keep the base value.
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
				return _service._segments[18];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[18];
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
		/// Atomic scope context at Index 16, segment 19, holding a process run's return value,
		/// output streams, exit time and process objects. It has the longest timeout of these
		/// scopes.
		/// </summary>
		[Serializable]
		public class __Transaction_6_16 : Microsoft.XLANGs.Core.AtomicTransaction
		{
		// Construct atomic scope object.
		public __Transaction_6_16(Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_6")
		{
			this.Retry = true;
			this.Batch = true;
			// Timeout is 600, above the 500 of __RunScriptExecutionTransaction_11 and the 60 of
			// the smaller atomic scopes.
			this.Timeout = 600;
			this.TranIsolationLevel = System.Data.IsolationLevel.Serializable;
		}

		/// <summary>
		/// Separate from the retVal in __RunScriptExecutionTransaction_11. Each atomic scope keeps
		/// its own result fields.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("retVal")]
		internal System.Int32 __retVal = default(System.Int32);
		[Microsoft.XLANGs.Core.UserVariableAttribute("stdErr")]
		internal System.String __stdErr = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("stdOut")]
		internal System.String __stdOut = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("exitTime")]
		internal System.DateTime __exitTime = default(System.DateTime);
		[Microsoft.XLANGs.Core.UserVariableAttribute("bbUtils")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __bbUtils = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
		/// <summary>
		/// Not serialized, so it reads null after the context is restored.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("oProcessInfo")]
		[NonSerialized]
		internal System.Diagnostics.ProcessStartInfo __oProcessInfo = default(System.Diagnostics.ProcessStartInfo);
		/// <summary>
		/// The Process object is likewise not serialized, so any use of it must happen within one
		/// in-memory run of this scope.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("oProcess")]
		[NonSerialized]
		internal System.Diagnostics.Process __oProcess = default(System.Diagnostics.Process);
		
		public override int Index 
		{
			get { return 16; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[19];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[19];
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
		/// Exception-handling scope context at Index 17, segment 20, with the usual five audit and
		/// state strings and no compensation.
		/// </summary>
		[Serializable]
		public class ____scope8_17 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
		internal System.String __state = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
		internal System.String __auditMsg = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
		internal System.String __AuditMessageText = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
		internal System.String __AuditMessageSource = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
		internal System.String __AuditMessageDetail = default(System.String);
		
		public ____scope8_17(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope8") {}
		public override int Index 
		{
			get { return 17; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[20];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[20];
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
		/// Exception-handling scope context at Index 18, segment 21, holding audit and state
		/// strings. Like ____scope7_15, it returns true from CombineParentCommit.
		/// </summary>
		[Serializable]
		public class ____scope9_18 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		[Microsoft.XLANGs.Core.UserVariableAttribute("state")]
		internal System.String __state = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
		internal System.String __auditMsg = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
		internal System.String __AuditMessageText = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
		internal System.String __AuditMessageSource = default(System.String);
		[Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
		internal System.String __AuditMessageDetail = default(System.String);
		
		public ____scope9_18(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope9") {}
		public override int Index 
		{
			get { return 18; }
		}
		
		/// <summary>
		/// Overridden to true, matching ____scope7_15.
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
				return _service._segments[21];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[21];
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
		
		[Serializable]
		public partial class ____scope10_19 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// XML variable of this scope, held through XmlDocumentSerializationProxy so it can be
		/// stored with the Serializable context.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
	}
	}
} 
