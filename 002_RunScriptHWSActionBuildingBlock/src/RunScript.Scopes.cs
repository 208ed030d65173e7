/*
 * Defines the exception-handling scopes of the RunScript service, one nested class per scope. Each
 * class reports its position through Index, and its start and end segments as entries of the
 * service's shared _segments list. Some scopes keep their own variables as fields, such as audit
 * text, a utility object, or a finish message with its XML. When an error reaches a scope, OnError
 * does one of two things. It either runs Finally and returns false, or it resets a handler
 * segment, calls PredecessorDone on it and returns true. Three scopes take the handler path only
 * for a PersistenceException, and one scope takes it for any error. No scope has a compensation
 * segment.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks 
{ 
	#pragma warning disable 702
	#pragma warning disable 201
	#pragma warning disable 162
	using System;
	using Microsoft.XLANGs.Core;
	internal sealed partial class RunScript : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{ 
		public partial class ____scope10_19 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// Passes the owning service and the scope's name to ExceptionHandlingContext.
		/// </summary>
		public ____scope10_19(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope10") {}
		/// <summary>
		/// Position of this scope, different from the segment numbers below. Scope 10 reports 19
		/// here but starts in segment 23.
		/// </summary>
		public override int Index 
		{
			get { return 19; }
		}
		
		/// <summary>
		/// Reads from the service's shared segment list. Because InitialSegment and FinalSegment
		/// both name segment 23, the whole scope body runs in one segment, and renumbering segments
		/// requires updating both properties.
		/// </summary>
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
		/// -1 means no compensation segment is available for this scope.
		/// </summary>
		public override int CompensationSegment
		{
			get
			{
				return -1;
			}
		}

		/// <summary>
		/// Has no handler. It runs Finally for cleanup and returns false, so the error is not
		/// treated as handled here.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}

		/// <summary>
		/// Adds nothing to the base behaviour. OnError reaches the base cleanup through this
		/// override.
		/// </summary>
		public override void Finally()
		{
			base.Finally();
		}
	}

		/// <summary>
		/// Scope whose body is segment 24. It carries five string variables that all start as null.
		/// </summary>
		[Serializable]
		public class ____scope11_20 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// The attribute gives each field its variable name, without the leading underscores. The
		/// scope's code fills these strings, and nothing is set here.
		/// </summary>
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
		
		/// <summary>
		/// Passes the service and the scope name to the base class.
		/// </summary>
		public ____scope11_20(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope11") {}
		public override int Index 
		{
			get { return 20; }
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
		
		/// <summary>
		/// -1, so this scope has no compensation segment.
		/// </summary>
		public override int CompensationSegment
		{
			get
			{
				return -1;
			}
		}

		/// <summary>
		/// Same behaviour as scope 10: run Finally, then return false.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		[Serializable]
		public class ____scope12_21 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// Holds the scope's BuildingBlockUtils object. It is null until the scope's code assigns
		/// one.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("UtilObjects")]
		internal Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __UtilObjects = default(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils);
		
		public ____scope12_21(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope12") {}
		public override int Index 
		{
			get { return 21; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[26];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[26];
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
		/// Takes the handler path for any error, whatever its type. It resets segment 27, signals
		/// that the segment's predecessor is done so the segment can run, and returns true. Finally
		/// is not called on this path. For example, any exception raised in segment 26 leads into
		/// segment 27.
		/// </summary>
		public override bool OnError()
		{
			Microsoft.XLANGs.Core.Segment srcSeg;
			srcSeg = _service._segments[27];
			srcSeg.Reset(1);
			srcSeg.PredecessorDone(_service);
			return true;
		}
	}

		[Serializable]
		public class ____scope13_22 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// Finish message built inside this scope. The suffix _2 keeps it apart from the same kind
		/// of variable in scopes 14, 16 and 18.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_2")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_2 = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish);
		/// <summary>
		/// Holds the finish message's XML through a serialization proxy, which fits the scope's
		/// serializable variables. It starts as null.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_2")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_2 = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		public ____scope13_22(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope13") {}
		public override int Index 
		{
			get { return 22; }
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

		/// <summary>
		/// Has no handler: runs Finally and returns false.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		[Serializable]
		public class ____scope14_23 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// Finish message for scope 14, separate from the _2, _4 and _5 copies in other scopes.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_3")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_3 = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish);
		[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_3")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_3 = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		/// <summary>
		/// Scope whose body is segment 31.
		/// </summary>
		public ____scope14_23(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope14") {}
		public override int Index 
		{
			get { return 23; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[31];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[31];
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
		/// Runs Finally and returns false, like the other scopes that have no handler.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		[Serializable]
		public class ____scope15_24 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		public ____scope15_24(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope15") {}
		public override int Index 
		{
			get { return 24; }
		}
		
		/// <summary>
		/// Returns true, so this scope's commit is combined with its parent's.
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
				return _service._segments[32];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[32];
			}
		}
		
		public override int CompensationSegment
		{
			get
			{
				return -1;
			}
		}

		// Exception type from onerror handler
		internal System.Object __exv__ = null;
		/// <summary>
		/// Typed view of __exv__. The getter casts directly, so it returns null when __exv__ is
		/// null and throws when __exv__ holds any type other than PersistenceException.
		/// </summary>
		internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
		{
			get 
			{
				return (Microsoft.XLANGs.BaseTypes.PersistenceException)__exv__;
			}
			set { this.__exv__ = value; }
		}

		/// <summary>
		/// Stores the caught exception and then decides what to do. Trace 1: a PersistenceException
		/// is not an UnknownException, and the FaultReceiveException cast gives null, so segment 33
		/// is reset and started and the method returns true. Trace 2: an UnknownException, a
		/// FaultReceiveException or any other type falls through to Finally and returns false.
		/// </summary>
		public override bool OnError()
		{
			__exv__ = base._exception;
			if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException))
			{
				Microsoft.XLANGs.Core.Segment srcSeg;
				Microsoft.XLANGs.Core.FaultReceiveException __e = __exv__ as Microsoft.XLANGs.Core.FaultReceiveException;
				if ((__e == null) && (__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException))
				{
					srcSeg = _service._segments[33];
					srcSeg.Reset(1);
					srcSeg.PredecessorDone(_service);
					return true;
				}
			}
			Finally();
			return false;
		}
	}

		[Serializable]
		public class ____scope16_25 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// Finish message and XML proxy for scope 16, both null at start.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_5")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_5 = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish);
		[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_5")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_5 = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		public ____scope16_25(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope16") {}
		public override int Index 
		{
			get { return 25; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[35];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[35];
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
		/// Has no handler: runs Finally, then returns false.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		[Serializable]
		public class ____scope17_26 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		public ____scope17_26(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope17") {}
		public override int Index 
		{
			get { return 26; }
		}
		
		/// <summary>
		/// Commits together with its parent scope.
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
				return _service._segments[36];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[36];
			}
		}
		
		public override int CompensationSegment
		{
			get
			{
				return -1;
			}
		}

		// Exception type from onerror handler
		internal System.Object __exv__ = null;
		/// <summary>
		/// Typed view of __exv__. It throws on a non-PersistenceException value and returns null
		/// when __exv__ is null.
		/// </summary>
		internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
		{
			get 
			{
				return (Microsoft.XLANGs.BaseTypes.PersistenceException)__exv__;
			}
			set { this.__exv__ = value; }
		}

		/// <summary>
		/// Same test as scope 15, but the handler is segment 37. Only a PersistenceException
		/// reaches it, and every other exception runs Finally and returns false.
		/// </summary>
		public override bool OnError()
		{
			__exv__ = base._exception;
			if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException))
			{
				Microsoft.XLANGs.Core.Segment srcSeg;
				Microsoft.XLANGs.Core.FaultReceiveException __e = __exv__ as Microsoft.XLANGs.Core.FaultReceiveException;
				if ((__e == null) && (__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException))
				{
					srcSeg = _service._segments[37];
					srcSeg.Reset(1);
					srcSeg.PredecessorDone(_service);
					return true;
				}
			}
			Finally();
			return false;
		}
	}

		[Serializable]
		public class ____scope18_27 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		/// <summary>
		/// Scope 18's finish message and its XML proxy, both null until the scope's code sets them.
		/// </summary>
		[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_4")]
		public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_4 = default(Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish);
		[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_4")]
		internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_4 = default(Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy);
		
		public ____scope18_27(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope18") {}
		public override int Index 
		{
			get { return 27; }
		}
		
		public override Microsoft.XLANGs.Core.Segment InitialSegment
		{
			get
			{
				return _service._segments[39];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[39];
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
		/// Runs Finally and returns false.
		/// </summary>
		public override bool OnError()
		{
			Finally();
			return false;
		}
	}

		[Serializable]
		public class ____scope19_28 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
		public ____scope19_28(Microsoft.XLANGs.Core.Service svc) : base (svc, "??__scope19") {}
		public override int Index 
		{
			get { return 28; }
		}
		
		/// <summary>
		/// Commits together with its parent scope.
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
				return _service._segments[40];
			}
		}
		
		public override Microsoft.XLANGs.Core.Segment FinalSegment
		{
			get
			{
				return _service._segments[40];
			}
		}
		
		public override int CompensationSegment
		{
			get
			{
				return -1;
			}
		}

		// Exception type from onerror handler
		internal System.Object __exv__ = null;
		/// <summary>
		/// Typed view of __exv__ for PersistenceException. The cast throws for any other type.
		/// </summary>
		internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
		{
			get 
			{
				return (Microsoft.XLANGs.BaseTypes.PersistenceException)__exv__;
			}
			set { this.__exv__ = value; }
		}

		/// <summary>
		/// Same decision as scopes 15 and 17, with segment 41 as the handler. A
		/// PersistenceException starts segment 41 and returns true, and every other exception runs
		/// Finally and returns false.
		/// </summary>
		public override bool OnError()
		{
			__exv__ = base._exception;
			if (!(__exv__ is Microsoft.XLANGs.Core.UnknownException))
			{
				Microsoft.XLANGs.Core.Segment srcSeg;
				Microsoft.XLANGs.Core.FaultReceiveException __e = __exv__ as Microsoft.XLANGs.Core.FaultReceiveException;
				if ((__e == null) && (__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException))
				{
					srcSeg = _service._segments[41];
					srcSeg.Reset(1);
					srcSeg.PredecessorDone(_service);
					return true;
				}
			}
			Finally();
			return false;
		}
	}
	}
} 
