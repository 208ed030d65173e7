using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // The RunScript action's parameters (ActionSection/RunScript of its activation): one RunScript element per script.
    [Serializable]
    [XmlRoot("RunScript", Namespace = "")]
    public class RunScript
    {
        [XmlElement("RunScript")]
        public ScriptItems ScriptItem { get; set; } = new ScriptItems();
    }

    [Serializable]
    public class ScriptItems : List<ScriptItem>
    {
        public ScriptItem GetScriptItemForIndex(int index)
        {
            return this[index];
        }
    }
}
