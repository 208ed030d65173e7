/*
 * Binds the Hws_Synchronize schema from the BuildingBlocks base schemas to a message type with a
 * single part. The part class carries that schema in a static field, exposed as PartSchema and
 * shared by all instances. The message class builds the part in its constructor and registers it
 * with its base under "part" at index 0, matching the one name and type listed in its
 * MessageTypeAttribute. Unlike the two Hws schemas, its message type string uses the ZeroTouch
 * Synchronization namespace.
 */
using System;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks {

#region message part class

[System.Serializable]
public sealed class __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__ : global::Microsoft.XLANGs.Core.XSDPart {

	/// <summary>
	/// Created once per type, on first use of the class, and returned unchanged by PartSchema.
	/// </summary>
	private static global::Microsoft.XLANGs.BaseTypes.SchemaBase _schema = new global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.Hws_Synchronize();
	public static global::Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {get {return _schema;}}
	/* constructor */
	public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__(global::Microsoft.XLANGs.Core.XMessage msg, string name, int index)
		: base(msg, name, index) {}

}
#endregion /* part class */

#region message class

/// <summary>
/// Declares one part, "part", typed by Hws_Synchronize. The final string gives the message type as
/// namespace#root element, and that is the value a message of this type is matched on.
/// </summary>
[System.Serializable]
[global::Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(
	global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,
	global::Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind,
	"Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.Hws_Synchronize",
	new Type[] { typeof(global::Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.Hws_Synchronize) },
	new string[] { "part" }, 
	new Type[] { typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__) }, 
	0, 
	"http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization#HwsMessage")]
public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

	public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__ part;

	// Called from the constructor, so part is non-null once construction finishes.
	private void __CreatePartWrappers()
	{
		part = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__(this, "part", 0);
		// The name "part" and index 0 here must equal the attribute's single part entry; the
		// object passed is the one stored in the field.
		base.AddPart("part", 0, (global::Microsoft.XLANGs.BaseTypes.XLANGPart)part);
	}
	/* constructor */
	public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize(string msgName, 
				global::Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx) { __CreatePartWrappers();}

}
#endregion /* message class */
}
