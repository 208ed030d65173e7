/*
 * Binds the Hws_Interrupt schema to a message type that has exactly one part. The part class
 * returns the schema through a static PartSchema that all instances share. The message class, in
 * its constructor, creates the part and adds it to its base as "part" at index 0. That name and
 * index must match the single entry in the attribute's part-name and part-type arrays, or the
 * declared part and the registered one will differ.
 */
using System;

namespace Microsoft.Services.ZeroTouch.BuildingBlocks {

#region message part class

[System.Serializable]
public sealed class __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__ : global::Microsoft.XLANGs.Core.XSDPart {

	/// <summary>
	/// One schema object per type, created on type initialisation and shared by every Hws_Interrupt
	/// part.
	/// </summary>
	private static global::Microsoft.XLANGs.BaseTypes.SchemaBase _schema = new global::Microsoft.BizTalk.Hws.HwsSchemas.Hws_Interrupt();
	public static global::Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {get {return _schema;}}
	/* constructor */
	public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__(global::Microsoft.XLANGs.Core.XMessage msg, string name, int index)
		: base(msg, name, index) {}

}
#endregion /* part class */

#region message class

/// <summary>
/// Lists one part, "part", of the part class above, with Hws_Interrupt as its schema. The last
/// argument is the message type, written as namespace#root element.
/// </summary>
[System.Serializable]
[global::Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(
	global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic,
	global::Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind,
	"Microsoft.BizTalk.Hws.HwsSchemas.Hws_Interrupt",
	new Type[] { typeof(global::Microsoft.BizTalk.Hws.HwsSchemas.Hws_Interrupt) },
	new string[] { "part" }, 
	new Type[] { typeof(__Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__) }, 
	0, 
	"http://schemas.microsoft.com/Hws/2003/Hws_Interrupt#HwsMessage")]
public sealed class __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt : global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {

	public __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__ part;

	// Runs from the constructor, so the part field is set before the message is handed on.
	private void __CreatePartWrappers()
	{
		part = new __Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt__(this, "part", 0);
		// Adds the instance stored in part, so code using the field and code using the base's part
		// list see the same object.
		base.AddPart("part", 0, (global::Microsoft.XLANGs.BaseTypes.XLANGPart)part);
	}
	/* constructor */
	public __messagetype_Microsoft_BizTalk_Hws_HwsSchemas_Hws_Interrupt(string msgName, 
				global::Microsoft.XLANGs.Core.Context ctx) : base(msgName, ctx) { __CreatePartWrappers();}

}
#endregion /* message class */
}
