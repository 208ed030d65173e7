using System;
using System.Management;

namespace Microsoft.Services.ZeroTouch.ServiceObjects.SMSAdapter
{
    // Looks machines up in the SMS site: the local SMS provider (root\sms, SMS_ProviderLocation) names the
    // site's namespace, where the discovered system (SMS_R_System) of that name gives its ResourceID.
    [Serializable]
    public class SMSUtility
    {
        public string GetSMSResourceIDForMachineName(string machineName)
        {
            string siteNamespace = null;
            foreach (ManagementObject location in new ManagementObjectSearcher("root\\sms", "SELECT * FROM SMS_ProviderLocation WHERE ProviderForLocalSite = true").Get())
            {
                // When several local-site providers answer, the last one's NamespacePath is used.
                siteNamespace = (string)location["NamespacePath"];
            }
            // Backslashes are escaped before quotes, so a quote's new backslash is not doubled.
            // For example, PC'1 becomes PC\'1 in the query.
            foreach (ManagementObject system in new ManagementObjectSearcher(siteNamespace, "SELECT ResourceID FROM SMS_R_System WHERE Name = '" + machineName.Replace("\\", "\\\\").Replace("'", "\\'") + "'").Get())
            {
                // The first matching system's ResourceID is returned.
                return Convert.ToString(system["ResourceID"]);
            }
            throw new Exception("Machine " + machineName + " is not known to the SMS site (" + siteNamespace + ")");
        }
    }
}
