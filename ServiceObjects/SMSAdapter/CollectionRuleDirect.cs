using System;
using System.Management;

namespace Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter
{
    // A direct membership rule (WMI class SMS_CollectionRuleDirect) of the site whose namespace is scopePath:
    // one resource by ResourceID and class (SMS_R_System for a machine), handed to a Collection's rule methods.
    public class CollectionRuleDirect
    {
        private ManagementObject PrivateLateBoundObject;

        public CollectionRuleDirect(string scopePath, int resourceID, string resourceClassName, string ruleName)
        {
            ManagementClass ruleClass = new ManagementClass("SMS_CollectionRuleDirect");
            ruleClass.Scope = new ManagementScope(scopePath);
            PrivateLateBoundObject = ruleClass.CreateInstance();
            PrivateLateBoundObject["ResourceID"] = (uint)resourceID;
            PrivateLateBoundObject["ResourceClassName"] = resourceClassName;
            PrivateLateBoundObject["RuleName"] = ruleName;
        }

        public ManagementBaseObject LateBoundObject
        {
            get { return PrivateLateBoundObject; }
        }
    }
}
