using System;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // What StandardExceptionHandling does when an action fails (ExceptionRule of an action's parameters):
    // Type CONTINUEFLOW, ENDFLOW, RULE (RuleParameters names the policy) or SCRIPT (RuleParameters names the script).
    [Serializable]
    public class ActionExceptionRule
    {
        public string Type { get; set; }
        public string RuleParameters { get; set; }
        public string ExceptionDescription { get; set; }
        public string ContinueOnException { get; set; }
    }
}
