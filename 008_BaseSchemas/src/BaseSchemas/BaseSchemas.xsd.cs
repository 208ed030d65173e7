/*
 * Declares message types for the XLANG runtime and a schema-holding part type. Each sealed
 * __messagetype class derives from BTXMessage and builds its single body part, named "part" at
 * index 0, when it is constructed. Its MessageType attribute ties the message to a schema type, a
 * part class and a root element. The Hws_Synchronize part wrapper holds one static schema instance
 * that every part of that type shares. _MODULE_PROXY_ is an empty class marked as not exportable
 * to BPEL.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;


    /// <summary>
    /// The part name "part" and the part type listed here must match the name and index that
    /// __CreatePartWrappers passes to AddPart.
    /// </summary>
    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage", new Type[] { typeof(CompletionMessage) }, new string[] { "part" }, new Type[] { typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__) }, 0, "http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage#Root")]
    [Serializable]
    public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage : BTXMessage
    {
#pragma warning disable 169
    public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__ part;
    // Called only from the constructor; without it the part field would stay null and the message
    // would carry no body.
    private void __CreatePartWrappers()
    {
	    part = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__(this,"part",0);
		AddPart("part",0,part);
    }
#pragma warning restore 169

    // The base constructor runs first with the message name and context, so the part is created on
    // an already-initialised message.
    public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage(System.String msgName, Microsoft.XLANGs.Core.Context ctx) : base (msgName, ctx)
    {
	    __CreatePartWrappers();
    }
    }
    /// <summary>
    /// Same pattern as the completion message: one part named "part", which __CreatePartWrappers
    /// registers at index 0.
    /// </summary>
    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.Hws_Synchronize", new Type[] { typeof(Hws_Synchronize) }, new string[] { "part" }, new Type[] { typeof(__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__) }, 0, "http://microsoft.com/Services/ZeroTouch/BuildingBlocks/Synchronization#HwsMessage")]
    [Serializable]
    public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize : BTXMessage
    {
#pragma warning disable 169
    public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__ part;
    private void __CreatePartWrappers()
    {
	    part = new __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__(this,"part",0);
		AddPart("part",0,part);
    }
#pragma warning restore 169

    public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize(System.String msgName, Microsoft.XLANGs.Core.Context ctx) : base (msgName, ctx)
    {
	    __CreatePartWrappers();
    }
    }
    [Serializable]
    public sealed class __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__ : Microsoft.XLANGs.Core.XSDPart
    {
        /// <summary>
        /// Static, so the schema is built once per type and reused by every part instance.
        /// </summary>
        private static Microsoft.XLANGs.BaseTypes.SchemaBase _schema = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.Hws_Synchronize();
        public __Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_Hws_Synchronize__(Microsoft.XLANGs.Core.XMessage msg, System.String name, int index) : base(msg, name, index)
        {}
        /// <summary>
        /// Returns the shared static schema and does not depend on any particular part instance.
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
	/// BPELExportable(false) keeps this class out of BPEL export; it has no members beyond an empty
	/// constructor.
	/// </summary>
	[Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
    public sealed class _MODULE_PROXY_
    {
        public _MODULE_PROXY_()
        {
        }
    }
}
