/*
 * Holds the per-scope state of the SMSAdapter service. Each nested class is an atomic transaction,
 * a long-running transaction or an exception-handling scope. Each one keeps the variables that
 * scope declares as fields, and it names the entry in the service's shared _segments array where
 * the scope's body runs. The four atomic transactions are configured the same way: retry and
 * batching on, a timeout of 60 and serializable isolation. When an error reaches a context,
 * OnError does one of two things. It either runs Finally and returns false, so the error leaves
 * the scope, or it re-arms a catch segment and returns true so the error is handled there.
 */
using System;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks {

#region orchestration class

internal sealed partial class SMSAdapter : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {

	/* atomic transaction definitions */
	[System.Serializable]
	public class __Transaction_4_9 : global::Microsoft.XLANGs.Core.AtomicTransaction {

		/* constructor */
		public __Transaction_4_9(global::Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_4") {
			// These four settings are set the same way in all four atomic transactions here;
			// changing one of them makes that transaction behave differently from the rest.
			base.Retry = true;
			base.Batch = true;

			base.Timeout = 60;
			// Serializable is the strictest System.Data isolation level, so work done in the body
			// is kept isolated from concurrent changes until the transaction ends.
			base.TranIsolationLevel = global::System.Data.IsolationLevel.Serializable;
		}

		/// <summary>
		/// Each field marked UserVariableAttribute holds one scope variable, under the name given
		/// in the attribute, for example "Utils"; the field name adds a double-underscore prefix.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("smsUtils")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.SMSUtility __smsUtils;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("objCommand")]
		internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass __objCommand;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtObject")]
		internal global::System.Management.ManagementObject __mgmtObject;
		/// <summary>
		/// Fields marked NonSerialized are left out when this serializable context is serialized.
		/// After the state is restored they are null, so the body must assign them again before
		/// use. The NonSerialized fields in this transaction are mgmtPath, collObj and
		/// collectionRule.
		/// </summary>
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtPath")]
		internal global::System.Management.ManagementPath __mgmtPath;
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("collObj")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.Collection __collObj;
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("collectionRule")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.CollectionRuleDirect __collectionRule;
		/// <summary>
		/// A uint holds 0 to 4294967295 and starts at 0. Of the four transactions, only this one
		/// declares queryId.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("queryId")]
		internal uint __queryId;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("resType")]
		internal string __resType;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("resId")]
		internal string __resId;
		/// <summary>
		/// The four atomic transactions take Index values 9, 10, 11 and 12, in declaration order.
		/// </summary>
		public override int Index { get { return  9; }}

		/// <summary>
		/// InitialSegment and FinalSegment both return segment 10, so the whole body is one
		/// segment. The segment is read from the service's _segments array on each call.
		/// </summary>
		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[10]; }}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[10]; }}

		/// <summary>
		/// -1 is not a valid array index, so no segment is named as this transaction's
		/// compensation.
		/// </summary>
		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Every error takes this path: Finally runs the scope's cleanup, and returning false
		/// leaves the error unhandled here, so it propagates outward.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* atomic transaction definitions */
	[System.Serializable]
	public class __Transaction_5_10 : global::Microsoft.XLANGs.Core.AtomicTransaction {

		/* constructor */
		public __Transaction_5_10(global::Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_5") {
			// Same retry, batch, timeout and isolation settings as Transaction_4.
			base.Retry = true;
			base.Batch = true;

			base.Timeout = 60;
			base.TranIsolationLevel = global::System.Data.IsolationLevel.Serializable;
		}

		[global::Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("smsUtils")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.SMSUtility __smsUtils;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("objCommand")]
		internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass __objCommand;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtObject")]
		internal global::System.Management.ManagementObject __mgmtObject;
		/// <summary>
		/// mgmtPath, collObj and collectionRule are not serialized here either, so each must be set
		/// again after the state is restored.
		/// </summary>
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtPath")]
		internal global::System.Management.ManagementPath __mgmtPath;
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("collObj")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.Collection __collObj;
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("collectionRule")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.CollectionRuleDirect __collectionRule;
		/// <summary>
		/// Carries resType and resId like Transaction_4, but has no queryId.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("resType")]
		internal string __resType;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("resId")]
		internal string __resId;
		/// <summary>
		/// Index 10; its body is segment 11.
		/// </summary>
		public override int Index { get { return  10; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[11]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[11]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Does not handle errors: it finishes the scope and returns false so the error moves
		/// outward.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* atomic transaction definitions */
	[System.Serializable]
	public class __Transaction_6_11 : global::Microsoft.XLANGs.Core.AtomicTransaction {

		/* constructor */
		public __Transaction_6_11(global::Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_6") {
			// Same four settings as the other atomic transactions.
			base.Retry = true;
			base.Batch = true;

			base.Timeout = 60;
			base.TranIsolationLevel = global::System.Data.IsolationLevel.Serializable;
		}

		[global::Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("objCommand")]
		internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass __objCommand;
		/// <summary>
		/// mgmtObject and mgmtClass have no NonSerialized mark, so they are serialized with this
		/// context. mgmtPath is skipped and is null after the state is restored.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtObject")]
		internal global::System.Management.ManagementObject __mgmtObject;
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtPath")]
		internal global::System.Management.ManagementPath __mgmtPath;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtClass")]
		internal global::System.Management.ManagementClass __mgmtClass;
		/// <summary>
		/// A plain string, serialized with the context; it starts as null until the body sets it.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("collectionID")]
		internal string __collectionID;
		/// <summary>
		/// Index 11; its body is segment 12.
		/// </summary>
		public override int Index { get { return  11; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[12]; }}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[12]; }}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Any error ends this transaction through Finally, and the false return passes the error
		/// on.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* atomic transaction definitions */
	[System.Serializable]
	public class __Transaction_7_12 : global::Microsoft.XLANGs.Core.AtomicTransaction {

		/* constructor */
		public __Transaction_7_12(global::Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_7") {
			// Same four settings as the other atomic transactions.
			base.Retry = true;
			base.Batch = true;

			base.Timeout = 60;
			base.TranIsolationLevel = global::System.Data.IsolationLevel.Serializable;
		}

		[global::Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("objCommand")]
		internal global::Microsoft.Services.ZeroTouch.ZeroTouchActionParameters.RunSMSClass __objCommand;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtObject")]
		internal global::System.Management.ManagementObject __mgmtObject;
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("mgmtPath")]
		internal global::System.Management.ManagementPath __mgmtPath;
		/// <summary>
		/// mgmtPath and collObj are the fields skipped during serialization here; Utils, objCommand
		/// and mgmtObject are kept.
		/// </summary>
		[global::System.NonSerialized]
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("collObj")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter.Collection __collObj;
		/// <summary>
		/// Index 12, the last of the atomic transactions; its body is segment 13.
		/// </summary>
		public override int Index { get { return  12; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[13]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[13]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Errors are not handled here: Finally runs and false is returned.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope2_13 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope2_13 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope2") {
		}

		/// <summary>
		/// Five string variables that start as null: AuditMessageText, AuditMessageSource,
		/// AuditMessageDetail, state and auditMsg. scope4 declares the same five.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
		internal string __AuditMessageText;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
		internal string __AuditMessageSource;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
		internal string __AuditMessageDetail;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("state")]
		internal string __state;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
		internal string __auditMsg;

		/// <summary>
		/// Index 13; its body is segment 14.
		/// </summary>
		public override int Index { get { return  13; }}

		/// <summary>
		/// Returns true, as scope7, scope9 and scope11 also do; the other contexts here keep the
		/// base class value.
		/// </summary>
		public override bool CombineParentCommit { get { return true;}}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[14]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[14]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Any error finishes the scope and returns false, so it is passed to the enclosing
		/// context.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope3_14 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope3_14 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope3") {
		}

		/// <summary>
		/// Index 14 with body segment 16. This scope declares no variables of its own.
		/// </summary>
		public override int Index { get { return  14; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[16]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[16]; }
}

		public override int CompensationSegment { get { return -1; }}
		public override bool OnError() {
			Finally();
			return false;
		}
		/// <summary>
		/// Casts the service to SMSAdapter before running the base cleanup. The cast throws
		/// InvalidCastException if the service is of another type.
		/// </summary>
		public override void Finally() {
			SMSAdapter svc = (SMSAdapter) _service;
			base.Finally();
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope4_15 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope4_15 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope4") {
		}

		/// <summary>
		/// Same five string variables as scope2, declared in a different order; field order does
		/// not affect how they are used by name.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("auditMsg")]
		internal string __auditMsg;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("state")]
		internal string __state;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageText")]
		internal string __AuditMessageText;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageSource")]
		internal string __AuditMessageSource;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("AuditMessageDetail")]
		internal string __AuditMessageDetail;

		/// <summary>
		/// Index 15; its body is segment 17.
		/// </summary>
		public override int Index { get { return  15; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[17]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[17]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Does not catch: Finally, then false.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* long-running transaction definitions */
	[System.Serializable]
	public class __Transaction_10_16 : global::Microsoft.XLANGs.Core.LongRunningTransaction {

		/* constructor */
		public __Transaction_10_16(global::Microsoft.XLANGs.Core.Service svc) : base(svc, "Transaction_10") {
		}

		/// <summary>
		/// Holds the outgoing Hws_Synchronize message. Unlike the other variables here it is
		/// public, like the Finish message fields in the later scopes.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("outgoingSyncMessage")]
		public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize __outgoingSyncMessage;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("Utils")]
		internal global::Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.BuildingBlockUtils __Utils;
		/// <summary>
		/// doc holds an XML document through a serialization proxy, so it can be kept with the
		/// transaction's state.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("doc")]
		internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __doc;
		/// <summary>
		/// Index 16; its body is segment 19, and its catch path is segment 20.
		/// </summary>
		public override int Index { get { return  16; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[19]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[19]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Handles every error. Reset(1) re-arms catch segment 20 with a count of 1, and
		/// PredecessorDone signals it so it is scheduled. Returning true marks the error as
		/// handled, so the catch segment runs instead of the error propagating.
		/// </summary>
		public override bool OnError() {
			global::Microsoft.XLANGs.Core.Segment catchBlock = _service._segments[20];
			catchBlock.Reset(1);
			catchBlock.PredecessorDone(_service);
			return true;
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope5_17 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope5_17 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope5") {
		}

		/// <summary>
		/// Each Finish-sending scope has its own message and XML proxy. The numeric suffix (_2
		/// here) keeps them apart from the _3, _4 and _5 copies.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_2")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_2;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_2")]
		internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_2;
		/// <summary>
		/// Index 17; its body is segment 21.
		/// </summary>
		public override int Index { get { return  17; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[21]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[21]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Errors are not handled here and pass outward after Finally.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope6_18 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope6_18 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope6") {
		}

		/// <summary>
		/// Finish message and XML proxy for this scope, with the suffix _3.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_3")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_3;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_3")]
		internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_3;
		/// <summary>
		/// Index 18; its body is segment 24.
		/// </summary>
		public override int Index { get { return  18; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[24]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[24]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Finally, then false: this scope does not catch errors.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope7_19 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope7_19 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope7") {
	}

		/// <summary>
		/// Index 19; its body is segment 25, and its PersistenceException handler is segment 26.
		/// </summary>
		public override int Index { get { return  19; }}

		public override bool CombineParentCommit { get { return true;}}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[25]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[25]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// OnError stores the caught exception here as object before any type test. It is stored
		/// even when the error is not handled.
		/// </summary>
		internal object __exv__;
		/// <summary>
		/// Typed view of __exv__. The getter's cast throws InvalidCastException if __exv__ holds a
		/// type other than PersistenceException, so only the catch path in segment 26, reached
		/// solely for that type, can read it without failing.
		/// </summary>
		internal global::Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0 {
			get {return (global::Microsoft.XLANGs.BaseTypes.PersistenceException) __exv__;}
			set {this.__exv__ = value;}
		}
		public override bool OnError() {
			// Only a PersistenceException reaches catch segment 26: the exception must also not be
			// an UnknownException and not a FaultReceiveException. A FaultReceiveException makes
			// ex non-null and skips the inner test, and an UnknownException skips the whole block.
			// Both fall through to Finally.
			__exv__ = _exception;
			if (!(__exv__ is global::Microsoft.XLANGs.Core.UnknownException)) {
				global::Microsoft.XLANGs.Core.FaultReceiveException ex = __exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
				if (ex == null) {
					if (__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException) {
						global::Microsoft.XLANGs.Core.Segment catchBlock = _service._segments[26];
						catchBlock.Reset(1);
						catchBlock.PredecessorDone(_service);
						return true;
					}
				}
			}

				{
					// Every exception not sent to segment 26 ends the scope here, and returning
					// false propagates it.
					Finally();
					return false;
				}
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope8_20 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope8_20 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope8") {
		}

		/// <summary>
		/// Finish message and XML proxy for this scope, with the suffix _5.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_5")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_5;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_5")]
		internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_5;
		/// <summary>
		/// Index 20; its body is segment 28.
		/// </summary>
		public override int Index { get { return  20; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[28]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[28]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// No catch: Finally runs and the error continues outward.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope9_21 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope9_21 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope9") {
	}

		/// <summary>
		/// Index 21; its body is segment 29, and its PersistenceException handler is segment 30.
		/// </summary>
		public override int Index { get { return  21; }}

		public override bool CombineParentCommit { get { return true;}}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[29]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[29]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Stores the raw exception; the typed getter below casts it and throws on any type other
		/// than PersistenceException.
		/// </summary>
		internal object __exv__;
		internal global::Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0 {
			get {return (global::Microsoft.XLANGs.BaseTypes.PersistenceException) __exv__;}
			set {this.__exv__ = value;}
		}
		/// <summary>
		/// Same filter as scope7, except that the target is segment 30. A PersistenceException that
		/// is neither an UnknownException nor a FaultReceiveException is re-armed with count 1,
		/// signalled and reported as handled. Anything else reaches Finally and returns false.
		/// </summary>
		public override bool OnError() {
			__exv__ = _exception;
			if (!(__exv__ is global::Microsoft.XLANGs.Core.UnknownException)) {
				global::Microsoft.XLANGs.Core.FaultReceiveException ex = __exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
				if (ex == null) {
					if (__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException) {
						global::Microsoft.XLANGs.Core.Segment catchBlock = _service._segments[30];
						catchBlock.Reset(1);
						catchBlock.PredecessorDone(_service);
						return true;
					}
				}
			}

				{
					Finally();
					return false;
				}
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope10_22 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope10_22 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope10") {
		}

		/// <summary>
		/// Finish message and XML proxy for this scope, with the suffix _4.
		/// </summary>
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_4")]
		public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_4;
		[global::Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_4")]
		internal global::Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_4;
		/// <summary>
		/// Index 22; its body is segment 32.
		/// </summary>
		public override int Index { get { return  22; }}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[32]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[32]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Errors are not handled here; Finally runs and false is returned.
		/// </summary>
		public override bool OnError() {
			Finally();
			return false;
		}
	}

	/* scope definitions */
	[System.Serializable]
	public class ____scope11_23 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {

		/* constructor */
		public ____scope11_23 (global::Microsoft.XLANGs.Core.Service svc) : base(svc, "??__scope11") {
	}

		/// <summary>
		/// Index 23, the last context; its body is segment 33, and its PersistenceException handler
		/// is segment 34.
		/// </summary>
		public override int Index { get { return  23; }}

		public override bool CombineParentCommit { get { return true;}}

		public override global::Microsoft.XLANGs.Core.Segment InitialSegment { get { return _service._segments[33]; }
}

		public override global::Microsoft.XLANGs.Core.Segment FinalSegment { get { return _service._segments[33]; }
}

		public override int CompensationSegment { get { return -1; }}
		/// <summary>
		/// Holds the exception from the most recent OnError call as object; the typed property
		/// below reads it as a PersistenceException.
		/// </summary>
		internal object __exv__;
		internal global::Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0 {
			get {return (global::Microsoft.XLANGs.BaseTypes.PersistenceException) __exv__;}
			set {this.__exv__ = value;}
		}
		/// <summary>
		/// Same filter as scope7 and scope9, with segment 34 as the catch target. For example, a
		/// PersistenceException goes to segment 34 and returns true, while an UnknownException or
		/// any non-persistence exception returns false after Finally.
		/// </summary>
		public override bool OnError() {
			__exv__ = _exception;
			if (!(__exv__ is global::Microsoft.XLANGs.Core.UnknownException)) {
				global::Microsoft.XLANGs.Core.FaultReceiveException ex = __exv__ as global::Microsoft.XLANGs.Core.FaultReceiveException;
				if (ex == null) {
					if (__exv__ is global::Microsoft.XLANGs.BaseTypes.PersistenceException) {
						global::Microsoft.XLANGs.Core.Segment catchBlock = _service._segments[34];
						catchBlock.Reset(1);
						catchBlock.PredecessorDone(_service);
						return true;
					}
				}
			}

				{
					Finally();
					return false;
				}
		}
	}
}
#endregion /* class */
}
