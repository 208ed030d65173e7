/*
 * Defines the typed messages, port types and correlation type that an XLANG/BizTalk approval
 * process uses to receive, send and correlate approval requests. Part wrapper classes bind one
 * named, indexed slot of a message either to a .NET object of type RawString or to an XSD schema
 * (ApproveRequest or ReqRoot). Each message class builds its wrappers in its constructor and
 * registers them with AddPart, so parts are reachable both through typed fields and by name and
 * index. Each port type lists one operation whose OperationInfo names the message class it
 * carries, and exposes that operation through a name-keyed Hashtable. The correlation type lists
 * three properties that identify which running instance a message belongs to.
 */
namespace Microsoft.Services.ZeroTouch.ApprovalService
{
	using System;
	using System.Xml.XPath;
	using System.Collections;
	using Microsoft.XLANGs.Core;
	using Microsoft.XLANGs.BaseTypes;
	using Microsoft.XLANGs.BaseTypes;
	using Microsoft.BizTalk.XLANGs.BTXEngine;
	
	/// <summary>
	/// Part wrapper whose content is held as a RawString object through the custom-formatted base
	/// class rather than through an XSD schema; the DotNetPartSchemaAttribute names that same type,
	/// and both multipart approval messages use this wrapper for their MessageBody part.
	/// </summary>
	[Serializable]
	[DotNetPartSchemaAttribute(null, "Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString, Microsoft.Services.ZeroTouch.ServiceObjects, Version=2.0.225.0, Culture=neutral, PublicKeyToken=0b361b6ac41d6cfd", null, null, null)]
	public sealed class __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__ : CustomFormattedPart
	{
		/// <summary>
		/// Passes the owning message, the part name and its zero-based index straight to the base;
		/// the name and index must be the same pair the owning message later gives to AddPart, or
		/// lookups by name and by position disagree.
		/// </summary>
		public __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
		{
		}
		

		
		/// <summary>
		/// Reports RawString as the part's type so the base class knows what to convert stored
		/// content into and out of.
		/// </summary>
		public override System.Type Type
		{
			get
			{
				return typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString);
			}
		}
		
		
		/// <summary>
		/// Reads through RetrieveAs, which returns the content as a RawString; assigning replaces
		/// the whole content through LoadFrom rather than editing the existing object.
		/// </summary>
		public Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString TypedValue
		{
			get
			{
				return (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString)this.RetrieveAs(typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString));
			}	
			set
			{
				this.LoadFrom(value);
			}
		}
		

		
		/// <summary>
		/// Differs from TypedValue only in its getter, which calls RetrieveForWriteAs, for code
		/// that will change the returned object; the setter also goes through LoadFrom.
		/// </summary>
		public Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString WriteableTypedValue
		{
			get
			{
				return (Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString)this.RetrieveForWriteAs(typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString));
			}	
			set
			{
				this.LoadFrom(value);
			}
		}
		

		
		/// <summary>
		/// Static twin of the Type override, so message attributes and callers can learn the part
		/// type without creating a part instance.
		/// </summary>
		public static System.Type PartType
		{
			get
			{
				return typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString);
			}
		}
	}
	

	/// <summary>
	/// Part wrapper that ties a message slot to the ApproveRequest XSD schema; content is described
	/// by that schema instead of by a .NET type.
	/// </summary>
	[Serializable]
	public sealed class __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__ : XSDPart
	{
		/// <summary>
		/// One schema object is created when the type is initialised and shared by every part of
		/// this wrapper type.
		/// </summary>
		private static Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest _schema = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest();

		public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
		{
		}
		

		
		/// <summary>
		/// Hands out the shared schema object, so every caller sees the same instance.
		/// </summary>
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
		{
			get
			{
				return _schema;
			}
		}
	}
	

	/// <summary>
	/// Three-part approval message whose MessageTypeAttribute lists part types, part names and
	/// wrapper classes as parallel arrays; entry 0 is MessageBody (RawString), 1 is XMLAttachment
	/// (RawString) and 2 is ApprovalRequest (ApproveRequest), and these positions must match the
	/// indexes used in __CreatePartWrappers.
	/// </summary>
	[Serializable]
	[MessageTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)4, (Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)0, "", new System.Type[] {typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString), typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString), typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest)}, new string[] {"MessageBody", "XMLAttachment", "ApprovalRequest"}, new System.Type[] {typeof(__Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__), typeof(__Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__), typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__)}, 0, "Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString, Microsoft.Services.ZeroTouch.ServiceObjects, Version=2.0.225.0, Culture=neutral, PublicKeyToken=0b361b6ac41d6cfd")]
	internal sealed class FreeFormApprovalMessage : BTXMessage
	{
		// These three fields stay null until __CreatePartWrappers runs from the constructor.
		public __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__ MessageBody;
		public __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__ XMLAttachment;
		public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__ ApprovalRequest;
		// Creates each wrapper and registers it under the same name and index it was built with;
		// adding, removing or reordering a part means changing the attribute arrays, the fields
		// and these calls together.
		private void __CreatePartWrappers()
		{
			this.MessageBody = new __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__(this, "MessageBody", 0);
			this.AddPart("MessageBody", 0, this.MessageBody);
			this.XMLAttachment = new __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__(this, "XMLAttachment", 1);
			this.AddPart("XMLAttachment", 1, this.XMLAttachment);
			this.ApprovalRequest = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__(this, "ApprovalRequest", 2);
			this.AddPart("ApprovalRequest", 2, this.ApprovalRequest);
		}
		
		// Lets the base set up the message first, then builds the parts, so the typed fields are
		// filled before any caller can reach them.
		public FreeFormApprovalMessage(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			__CreatePartWrappers();
		}
	}
	

	/// <summary>
	/// Two-part approval message; unlike FreeFormApprovalMessage, its XMLAttachment is schema-typed
	/// ApproveRequest rather than RawString, and the attribute's type, name and wrapper arrays line
	/// up as MessageBody at 0 and XMLAttachment at 1.
	/// </summary>
	[Serializable]
	[MessageTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)4, (Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)0, "", new System.Type[] {typeof(Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString), typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest)}, new string[] {"MessageBody", "XMLAttachment"}, new System.Type[] {typeof(__Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__), typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__)}, 0, "Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks.RawString, Microsoft.Services.ZeroTouch.ServiceObjects, Version=2.0.225.0, Culture=neutral, PublicKeyToken=0b361b6ac41d6cfd")]
	internal sealed class InfoPathApprovalMessage : BTXMessage
	{
		public __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__ MessageBody;
		public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__ XMLAttachment;
		// Registers MessageBody at index 0 and the ApproveRequest attachment at index 1, matching
		// the attribute arrays above.
		private void __CreatePartWrappers()
		{
			this.MessageBody = new __Microsoft_Services_ZeroTouch_ServiceObjects_BuildingBlocks_RawString__(this, "MessageBody", 0);
			this.AddPart("MessageBody", 0, this.MessageBody);
			this.XMLAttachment = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__(this, "XMLAttachment", 1);
			this.AddPart("XMLAttachment", 1, this.XMLAttachment);
		}
		
		// Base setup runs first, then the two part wrappers are created and registered.
		public InfoPathApprovalMessage(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			__CreatePartWrappers();
		}
	}
	

	/// <summary>
	/// Single-part message type for ApproveRequest documents; its attribute names the schema type
	/// and a namespace#root string, and its one part is called "part". Four of the port types below
	/// carry this message.
	/// </summary>
	[Serializable]
	[MessageTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, (Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)4, "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest", new System.Type[] {typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest)}, new string[] {"part"}, new System.Type[] {typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__)}, 0, "http://Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ApproveRequest#Approval")]
	public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest : BTXMessage
	{
		public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__ part;
		private void __CreatePartWrappers()
		{
			// The lone part sits at index 0 under the name "part", matching the attribute's name
			// array.
			this.part = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest__(this, "part", 0);
			this.AddPart("part", 0, this.part);
		}
		
		// Base setup runs first, then the single ApproveRequest part is created and registered.
		public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			__CreatePartWrappers();
		}
	}
	

	/// <summary>
	/// Port type with a single operation, Operation_1, that carries the single-part ApproveRequest
	/// message.
	/// </summary>
	[Serializable]
	[PortTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, "")]
	[PortTypeOperationAttribute("Operation_1", new System.Type[] {typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest)}, new string[] {})]
	public sealed class FileReceive : BTXPortBase
	{
		// Holds the same access value as the PortTypeAttribute on this class.
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
		// Built once when the type is initialised; it ties the operation name, its flow, this port
		// type and the carried message type together, and OperationsInformation hands out this
		// same instance.
		public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo( "Operation_1", (System.Web.Services.Description.OperationFlow)1, typeof(Microsoft.Services.ZeroTouch.ApprovalService.FileReceive), typeof(Microsoft.Services.ZeroTouch.ApprovalService.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest),null,new System.Type[] {},new System.String[] {} );
		// Passes the port information and service proxy unchanged to the base port.
		public FileReceive (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s):base(portInfo, s)
		{
		}
		
		// Copy constructor that Clone relies on; the base receives the source port.
		public FileReceive (Microsoft.Services.ZeroTouch.ApprovalService.FileReceive p):base(p)
		{
		}
		
		// Builds the copy through the copy constructor so the result keeps the FileReceive runtime
		// type instead of becoming a plain base port.
		public override Microsoft.XLANGs.Core.PortBase Clone()
		{
			Microsoft.Services.ZeroTouch.ApprovalService.FileReceive p = new Microsoft.Services.ZeroTouch.ApprovalService.FileReceive(this);
			return p;
		}

		// Builds a new Hashtable on every read, keyed by operation name, so a caller that modifies
		// it does not affect others; the key string must equal the name given to the
		// OperationInfo.
		public static System.Collections.Hashtable OperationsInformation
		{
			get
			{
				System.Collections.Hashtable htab = new System.Collections.Hashtable();
				htab["Operation_1"] = Operation_1;
				return htab;
			}
		}
	}
	

	/// <summary>
	/// Port type with the same shape as FileReceive: one operation, Operation_1, carrying the
	/// single-part ApproveRequest message.
	/// </summary>
	[Serializable]
	[PortTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, "")]
	[PortTypeOperationAttribute("Operation_1", new System.Type[] {typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest)}, new string[] {})]
	public sealed class SMTPSendPortType : BTXPortBase
	{
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
		// Static OperationInfo shared by every instance and returned through
		// OperationsInformation.
		public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo( "Operation_1", (System.Web.Services.Description.OperationFlow)1, typeof(Microsoft.Services.ZeroTouch.ApprovalService.SMTPSendPortType), typeof(Microsoft.Services.ZeroTouch.ApprovalService.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest),null,new System.Type[] {},new System.String[] {} );
		public SMTPSendPortType (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s):base(portInfo, s)
		{
		}
		
		public SMTPSendPortType (Microsoft.Services.ZeroTouch.ApprovalService.SMTPSendPortType p):base(p)
		{
		}
		
		// Copies through the copy constructor so the clone keeps the SMTPSendPortType runtime
		// type.
		public override Microsoft.XLANGs.Core.PortBase Clone()
		{
			Microsoft.Services.ZeroTouch.ApprovalService.SMTPSendPortType p = new Microsoft.Services.ZeroTouch.ApprovalService.SMTPSendPortType(this);
			return p;
		}

		// New table per read with one entry keyed "Operation_1".
		public static System.Collections.Hashtable OperationsInformation
		{
			get
			{
				System.Collections.Hashtable htab = new System.Collections.Hashtable();
				htab["Operation_1"] = Operation_1;
				return htab;
			}
		}
	}
	

	/// <summary>
	/// Port type whose only operation is named ReceiveApprovalResponse rather than Operation_1,
	/// again carrying the single-part ApproveRequest message.
	/// </summary>
	[Serializable]
	[PortTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, "")]
	[PortTypeOperationAttribute("ReceiveApprovalResponse", new System.Type[] {typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest)}, new string[] {})]
	public sealed class ReceiveApprovalReplyPortType : BTXPortBase
	{
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
		// The operation name here, the one in PortTypeOperationAttribute and the Hashtable key
		// must all stay the same string.
		public static Microsoft.XLANGs.Core.OperationInfo ReceiveApprovalResponse = new Microsoft.XLANGs.Core.OperationInfo( "ReceiveApprovalResponse", (System.Web.Services.Description.OperationFlow)1, typeof(Microsoft.Services.ZeroTouch.ApprovalService.ReceiveApprovalReplyPortType), typeof(Microsoft.Services.ZeroTouch.ApprovalService.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest),null,new System.Type[] {},new System.String[] {} );
		public ReceiveApprovalReplyPortType (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s):base(portInfo, s)
		{
		}
		
		public ReceiveApprovalReplyPortType (Microsoft.Services.ZeroTouch.ApprovalService.ReceiveApprovalReplyPortType p):base(p)
		{
		}
		
		// Copies through the copy constructor so the clone keeps this port type's runtime type.
		public override Microsoft.XLANGs.Core.PortBase Clone()
		{
			Microsoft.Services.ZeroTouch.ApprovalService.ReceiveApprovalReplyPortType p = new Microsoft.Services.ZeroTouch.ApprovalService.ReceiveApprovalReplyPortType(this);
			return p;
		}

		// The single entry is keyed "ReceiveApprovalResponse", matching the OperationInfo name.
		public static System.Collections.Hashtable OperationsInformation
		{
			get
			{
				System.Collections.Hashtable htab = new System.Collections.Hashtable();
				htab["ReceiveApprovalResponse"] = ReceiveApprovalResponse;
				return htab;
			}
		}
	}
	

	/// <summary>
	/// Port type with one operation, Operation_1, carrying the single-part ApproveRequest message.
	/// </summary>
	[Serializable]
	[PortTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, "")]
	[PortTypeOperationAttribute("Operation_1", new System.Type[] {typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest)}, new string[] {})]
	public sealed class SendApprovalRequestResponsePortType : BTXPortBase
	{
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
		// Static OperationInfo linking Operation_1 to this port type and the ApproveRequest
		// message type.
		public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo( "Operation_1", (System.Web.Services.Description.OperationFlow)1, typeof(Microsoft.Services.ZeroTouch.ApprovalService.SendApprovalRequestResponsePortType), typeof(Microsoft.Services.ZeroTouch.ApprovalService.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_ApproveRequest),null,new System.Type[] {},new System.String[] {} );
		public SendApprovalRequestResponsePortType (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s):base(portInfo, s)
		{
		}
		
		public SendApprovalRequestResponsePortType (Microsoft.Services.ZeroTouch.ApprovalService.SendApprovalRequestResponsePortType p):base(p)
		{
		}
		
		// Copies through the copy constructor so the clone keeps this port type's runtime type.
		public override Microsoft.XLANGs.Core.PortBase Clone()
		{
			Microsoft.Services.ZeroTouch.ApprovalService.SendApprovalRequestResponsePortType p = new Microsoft.Services.ZeroTouch.ApprovalService.SendApprovalRequestResponsePortType(this);
			return p;
		}

		// New table per read with one entry keyed "Operation_1".
		public static System.Collections.Hashtable OperationsInformation
		{
			get
			{
				System.Collections.Hashtable htab = new System.Collections.Hashtable();
				htab["Operation_1"] = Operation_1;
				return htab;
			}
		}
	}
	

	/// <summary>
	/// Part wrapper binding a message slot to the InsertApprovalsService ReqRoot schema, built the
	/// same way as the ApproveRequest wrapper.
	/// </summary>
	[Serializable]
	public sealed class __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot__ : XSDPart
	{
		/// <summary>
		/// One ReqRoot schema object created at type initialisation and shared by all parts of this
		/// wrapper type.
		/// </summary>
		private static Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InsertApprovalsService.ReqRoot _schema = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InsertApprovalsService.ReqRoot();

		public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : base(msg, name, index)
		{
		}
		

		
		/// <summary>
		/// Returns the shared ReqRoot schema object.
		/// </summary>
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema
		{
			get
			{
				return _schema;
			}
		}
	}
	

	/// <summary>
	/// Single-part message type for ReqRoot documents; its attribute names the schema type and a
	/// namespace#root string, and ApprovalsInsert is the port type that carries it.
	/// </summary>
	[Serializable]
	[MessageTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, (Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo)4, "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InsertApprovalsService.ReqRoot", new System.Type[] {typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InsertApprovalsService.ReqRoot)}, new string[] {"part"}, new System.Type[] {typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot__)}, 0, "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/InsertApprovalsService#ReqRoot")]
	public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot : BTXMessage
	{
		public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot__ part;
		private void __CreatePartWrappers()
		{
			// The only part is registered as "part" at index 0, matching the attribute's name
			// array.
			this.part = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot__(this, "part", 0);
			this.AddPart("part", 0, this.part);
		}
		
		// Base setup runs first, then the ReqRoot part is created and registered.
		public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot(string msgName, Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx)
		{
			__CreatePartWrappers();
		}
	}
	

	/// <summary>
	/// Port type whose Operation_1 carries the two-part InfoPathApprovalMessage instead of a
	/// single-schema message.
	/// </summary>
	[Serializable]
	[PortTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, "")]
	[PortTypeOperationAttribute("Operation_1", new System.Type[] {typeof(Microsoft.Services.ZeroTouch.ApprovalService.InfoPathApprovalMessage)}, new string[] {})]
	public sealed class PortType_1 : BTXPortBase
	{
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
		// OperationInfo points at InfoPathApprovalMessage, so a message sent or received on this
		// operation must be of that class.
		public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo( "Operation_1", (System.Web.Services.Description.OperationFlow)1, typeof(Microsoft.Services.ZeroTouch.ApprovalService.PortType_1), typeof(Microsoft.Services.ZeroTouch.ApprovalService.InfoPathApprovalMessage),null,new System.Type[] {},new System.String[] {} );
		public PortType_1 (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s):base(portInfo, s)
		{
		}
		
		public PortType_1 (Microsoft.Services.ZeroTouch.ApprovalService.PortType_1 p):base(p)
		{
		}
		
		// Copies through the copy constructor so the clone keeps the PortType_1 runtime type.
		public override Microsoft.XLANGs.Core.PortBase Clone()
		{
			Microsoft.Services.ZeroTouch.ApprovalService.PortType_1 p = new Microsoft.Services.ZeroTouch.ApprovalService.PortType_1(this);
			return p;
		}

		// New table per read with one entry keyed "Operation_1".
		public static System.Collections.Hashtable OperationsInformation
		{
			get
			{
				System.Collections.Hashtable htab = new System.Collections.Hashtable();
				htab["Operation_1"] = Operation_1;
				return htab;
			}
		}
	}
	

	/// <summary>
	/// Port type whose Operation_1 carries the ReqRoot message defined above.
	/// </summary>
	[Serializable]
	[PortTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)1, "")]
	[PortTypeOperationAttribute("Operation_1", new System.Type[] {typeof(__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot)}, new string[] {})]
	public sealed class ApprovalsInsert : BTXPortBase
	{
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)1;
		// OperationInfo ties Operation_1 to this port type and the ReqRoot message type.
		public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo( "Operation_1", (System.Web.Services.Description.OperationFlow)1, typeof(Microsoft.Services.ZeroTouch.ApprovalService.ApprovalsInsert), typeof(Microsoft.Services.ZeroTouch.ApprovalService.__messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_InsertApprovalsService_ReqRoot),null,new System.Type[] {},new System.String[] {} );
		public ApprovalsInsert (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s):base(portInfo, s)
		{
		}
		
		public ApprovalsInsert (Microsoft.Services.ZeroTouch.ApprovalService.ApprovalsInsert p):base(p)
		{
		}
		
		// Copies through the copy constructor so the clone keeps the ApprovalsInsert runtime type.
		public override Microsoft.XLANGs.Core.PortBase Clone()
		{
			Microsoft.Services.ZeroTouch.ApprovalService.ApprovalsInsert p = new Microsoft.Services.ZeroTouch.ApprovalService.ApprovalsInsert(this);
			return p;
		}

		// New table per read with one entry keyed "Operation_1".
		public static System.Collections.Hashtable OperationsInformation
		{
			get
			{
				System.Collections.Hashtable htab = new System.Collections.Hashtable();
				htab["Operation_1"] = Operation_1;
				return htab;
			}
		}
	}
	

	/// <summary>
	/// Internal port type whose Operation_1 carries the three-part FreeFormApprovalMessage; it uses
	/// access value 4, unlike the other port types here, which is the same value written on both
	/// multipart message types and on the correlation type.
	/// </summary>
	[Serializable]
	[PortTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)4, "")]
	[PortTypeOperationAttribute("Operation_1", new System.Type[] {typeof(Microsoft.Services.ZeroTouch.ApprovalService.FreeFormApprovalMessage)}, new string[] {})]
	internal sealed class PortType_2 : BTXPortBase
	{
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)4;
		// OperationInfo points at FreeFormApprovalMessage, so this operation moves all three of
		// its parts together.
		public static Microsoft.XLANGs.Core.OperationInfo Operation_1 = new Microsoft.XLANGs.Core.OperationInfo( "Operation_1", (System.Web.Services.Description.OperationFlow)1, typeof(Microsoft.Services.ZeroTouch.ApprovalService.PortType_2), typeof(Microsoft.Services.ZeroTouch.ApprovalService.FreeFormApprovalMessage),null,new System.Type[] {},new System.String[] {} );
		public PortType_2 (int portInfo, Microsoft.XLANGs.Core.IServiceProxy s):base(portInfo, s)
		{
		}
		
		public PortType_2 (Microsoft.Services.ZeroTouch.ApprovalService.PortType_2 p):base(p)
		{
		}
		
		// Copies through the copy constructor so the clone keeps the PortType_2 runtime type.
		public override Microsoft.XLANGs.Core.PortBase Clone()
		{
			Microsoft.Services.ZeroTouch.ApprovalService.PortType_2 p = new Microsoft.Services.ZeroTouch.ApprovalService.PortType_2(this);
			return p;
		}

		// New table per read with one entry keyed "Operation_1".
		public static System.Collections.Hashtable OperationsInformation
		{
			get
			{
				System.Collections.Hashtable htab = new System.Collections.Hashtable();
				htab["Operation_1"] = Operation_1;
				return htab;
			}
		}
	}
	

	/// <summary>
	/// Correlation type built from three properties, ActivityFlowID, InstanceID and RuleID; the
	/// names in the attribute and the objects in _properties are in the same order and should stay
	/// that way.
	/// </summary>
	[CorrelationTypeAttribute((Microsoft.XLANGs.BaseTypes.EXLangSAccess)4, new string[] {"Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ActivityFlowID", "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InstanceID", "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.RuleID"})]
	internal sealed class ApprovlCorrelation : CorrelationType
	{
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = (Microsoft.XLANGs.BaseTypes.EXLangSAccess)4;
		// Created once and shared: Properties and PropertiesList both return this same array, so
		// changing one of its elements changes it for every user of the correlation type.
		private static Microsoft.XLANGs.BaseTypes.PropertyBase[] _properties = new Microsoft.XLANGs.BaseTypes.PropertyBase[] {
			new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.ActivityFlowID(), 
			new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.InstanceID(), 
			new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.RuleID()};

		// Instance view of the shared property array required by CorrelationType.
		public override Microsoft.XLANGs.BaseTypes.PropertyBase[] Properties
		{
			get
			{
				return _properties;
			}
		}
		
		
		// Static view of the same array, readable without a correlation instance.
		public static Microsoft.XLANGs.BaseTypes.PropertyBase[] PropertiesList
		{
			get
			{
				return _properties;
			}
		}
	}
}
