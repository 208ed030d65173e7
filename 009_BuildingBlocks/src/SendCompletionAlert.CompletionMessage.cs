/*
 * Turns the CompletionMessage schema into an orchestration message type with a single part named
 * "part". The constructor hands the name and context to BTXMessage and then builds the part
 * wrapper. As a result, the public part field is set and registered before the new message is
 * returned.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;


    [MessageType(EXLangSAccess.ePublic, EXLangSMessageInfo.eThirdKind, "Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage", new Type[] { typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage) }, new string[] { "part" }, new Type[] { typeof(Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__) }, 0, "http://Microsoft.Service.ZeroTouch.BuildingBlocks.BaseSchemas.CompletionMessage#Root")]
    [Serializable]
    public sealed class __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage : BTXMessage
    {
    public Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__ part;
    // Creates the wrapper and registers it under the same name and index 0; the name must match
    // the part name listed in the MessageType attribute above.
    private void __CreatePartWrappers()
    {
	    part = new Microsoft.Services.ZeroTouch.BuildingBlocks.BaseSchemas.__Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage__(this,"part",0);
		AddPart("part",0,part);
    }

    public __messagetype_Microsoft_Services_ZeroTouch_BuildingBlocks_BaseSchemas_CompletionMessage(System.String msgName, Microsoft.XLANGs.Core.Context ctx) : base (msgName, ctx)
    {
	    __CreatePartWrappers();
    }
    }
}
