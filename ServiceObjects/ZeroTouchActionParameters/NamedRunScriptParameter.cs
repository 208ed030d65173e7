using System;
using System.Collections.Generic;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // A named script parameter: written to the command line as Name immediately followed by Value (e.g. "/user:" "bob").
    [Serializable]
    public class NamedRunScriptParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    public class NamedRunScriptParameters : List<NamedRunScriptParameter>
    {
    }
}
