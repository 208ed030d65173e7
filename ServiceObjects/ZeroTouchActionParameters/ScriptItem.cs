using System;
using System.Xml.Serialization;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // One script the RunScript action runs: ScriptLocation + ScriptName with the unnamed parameters
    // (highest Order first), then the named ones, and the exit code expected of it.
    [Serializable]
    public class ScriptItem
    {
        public string ScriptLocation { get; set; }
        public string ScriptName { get; set; }
        public string ExpectedReturnCode { get; set; }
        public string ScriptToExecuteOnFailure { get; set; }

        [XmlElement("UnNamedScriptParameters")]
        public OrderedRunScriptParameters UnNamedScriptParameters { get; set; } = new OrderedRunScriptParameters();

        [XmlElement("NamedScriptParameters")]
        public NamedRunScriptParameters NamedScriptParameters { get; set; } = new NamedRunScriptParameters();

        public ActionExceptionRule ExceptionRule { get; set; }
    }
}
