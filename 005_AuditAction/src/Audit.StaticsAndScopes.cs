/*
 * Declares the Audit service's shared static fields and four nested scope classes that the XLANG
 * engine uses to run parts of the service and decide what happens when they fail. Each scope
 * reports a fixed index and the positions in the service's _segments array where it starts and
 * ends. Its OnError either hands the caught exception to a handler segment and returns true, or
 * runs Finally and returns false. In the OnError code here, only scopes 14 and 16 take the handler
 * path, and they take it for PersistenceException alone.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks
{
	internal sealed partial class Audit : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
	{
		public static Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;

		public static bool __execable;

		/// <summary>
		/// These arrays run from __progressLocation0 through __progressLocation41; as statics, each
		/// holds one array shared by all Audit instances and stays null until one is assigned.
		/// </summary>
		public static int[] __progressLocation0;

		public static int[] __progressLocation1;

		public static int[] __progressLocation2;

		public static int[] __progressLocation3;

		public static int[] __progressLocation4;

		public static int[] __progressLocation5;

		public static int[] __progressLocation6;

		public static int[] __progressLocation7;

		public static int[] __progressLocation8;

		public static int[] __progressLocation9;

		public static int[] __progressLocation10;

		public static int[] __progressLocation11;

		public static int[] __progressLocation12;

		public static int[] __progressLocation13;

		public static int[] __progressLocation14;

		public static int[] __progressLocation15;

		public static int[] __progressLocation16;

		public static int[] __progressLocation17;

		public static int[] __progressLocation18;

		public static int[] __progressLocation19;

		public static int[] __progressLocation20;

		public static int[] __progressLocation21;

		public static int[] __progressLocation22;

		public static int[] __progressLocation23;

		public static int[] __progressLocation24;

		public static int[] __progressLocation25;

		public static int[] __progressLocation26;

		public static int[] __progressLocation27;

		public static int[] __progressLocation28;

		public static int[] __progressLocation29;

		public static int[] __progressLocation30;

		public static int[] __progressLocation31;

		public static int[] __progressLocation32;

		public static int[] __progressLocation33;

		public static int[] __progressLocation34;

		public static int[] __progressLocation35;

		public static int[] __progressLocation36;

		public static int[] __progressLocation37;

		public static int[] __progressLocation38;

		public static int[] __progressLocation39;

		public static int[] __progressLocation40;

		public static int[] __progressLocation41;

		public partial class ____scope13_22 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			/// <summary>
			/// Returns -1, the same CompensationSegment value that all four scopes here report.
			/// </summary>
			public override int CompensationSegment
			{
				get
				{
					return -1;
				}
			}

			/// <summary>
			/// Has no exception test: whatever was thrown, it runs Finally and returns false rather
			/// than starting another segment.
			/// </summary>
			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		[System.SerializableAttribute()]
		public class ____scope14_23 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			/// <summary>
			/// Holds the caught exception between OnError and the handler segment;
			/// __persistenceException_0 reads and writes this same field.
			/// </summary>
			internal object __exv__;
			public ____scope14_23(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope14")
			{
			}

			public override int Index
			{
				get
				{
					return 23;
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
					// InitialSegment and FinalSegment both return segment 36, so the scope body
					// starts and ends in that one segment.
					return this._service._segments[36];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[36];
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
				// Example: a PersistenceException is neither an UnknownException nor a
				// FaultReceiveException, so segment 37 is reset and started and true is returned;
				// an UnknownException, or any type that is not a PersistenceException, falls
				// through to Finally and false.
				this.__exv__ = this._exception;
				if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException))
				{
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException))
					{
						Microsoft.XLANGs.Core.Segment __seg = this._service._segments[37];
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
				}
				this.Finally();
				return false;
			}

			internal Microsoft.XLANGs.BaseTypes.PersistenceException __persistenceException_0
			{
				get
				{
					// A plain cast: null gives null, while a non-null value of another type throws
					// InvalidCastException, so this is meant to be read only after OnError has
					// taken the PersistenceException branch.
					return ((Microsoft.XLANGs.BaseTypes.PersistenceException)(this.__exv__));
				}
				set
				{
					this.__exv__ = value;
				}
			}
		}

		[System.SerializableAttribute()]
		public class ____scope15_24 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			/// <summary>
			/// The user variables are fields of the scope object, so their values are held by this
			/// scope and are serialized along with it.
			/// </summary>
			[Microsoft.XLANGs.Core.UserVariableAttribute("SelfFinishMessage_Out_4")]
			public Microsoft.Services.ZeroTouch.BuildingBlocks.__messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Finish __SelfFinishMessage_Out_4;
			[Microsoft.XLANGs.Core.UserVariableAttribute("finishMessageXml_4")]
			internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __finishMessageXml_4;
			public ____scope15_24(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope15")
			{
			}

			public override int Index
			{
				get
				{
					return 24;
				}
			}

			public override Microsoft.XLANGs.Core.Segment InitialSegment
			{
				get
				{
					// Starts and ends on segment 39, like scope 14 does with segment 36.
					return this._service._segments[39];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[39];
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
			/// Like scope 13, it has no exception branch: it runs Finally and returns false for any
			/// exception.
			/// </summary>
			public override bool OnError()
			{
				this.Finally();
				return false;
			}
		}

		[System.SerializableAttribute()]
		public class ____scope16_25 : Microsoft.XLANGs.Core.ExceptionHandlingContext
		{
			internal object __exv__;
			public ____scope16_25(Microsoft.XLANGs.Core.Service svc) : 
					base(svc, "??__scope16")
			{
			}

			public override int Index
			{
				get
				{
					return 25;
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
					return this._service._segments[40];
				}
			}

			public override Microsoft.XLANGs.Core.Segment FinalSegment
			{
				get
				{
					return this._service._segments[40];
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
				// Follows the same rule as scope 14, except that this scope runs in segment 40 and
				// a PersistenceException is handed to segment 41.
				this.__exv__ = this._exception;
				if (!(this.__exv__ is Microsoft.XLANGs.Core.UnknownException))
				{
					if ((!(this.__exv__ is Microsoft.XLANGs.Core.FaultReceiveException) && this.__exv__ is Microsoft.XLANGs.BaseTypes.PersistenceException))
					{
						Microsoft.XLANGs.Core.Segment __seg = this._service._segments[41];
						__seg.Reset(1);
						__seg.PredecessorDone(this._service);
						return true;
					}
				}
				this.Finally();
				return false;
			}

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
	}
}
