// Stands in for BizTalk Server 2004's global property schemas (Microsoft.BizTalk.GlobalPropertySchemas, with the
// SMTP adapter's properties in the namespace SMTP) that the code names.
using System;
using Microsoft.XLANGs.BaseTypes;

namespace SMTP
{
    [Serializable] public sealed class Subject : MessageDataPropertyBase { }
    [Serializable] public sealed class From : MessageDataPropertyBase { }
}

namespace Microsoft.BizTalk.GlobalPropertySchemas
{
    [Serializable] public sealed class ActionInstanceID : MessageDataPropertyBase { }
}
