using System;

namespace Microsoft.Services.ZeroTouch.ServiceDocuments.ZeroTouchPayload
{
    // A script parameter the request's Context gives to every RunScript action (Context/RunScriptParameter).
    [Serializable]
    public class NamedRunScriptParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
