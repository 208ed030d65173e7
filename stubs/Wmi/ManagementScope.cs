// Stand-in for System.Management.ManagementScope: the WMI namespace ("\\server\root\sms\site_XXX") an
// object lives in. Connecting is done by the stand-in SMS provider (SmsProvider.cs) on each call.
using System;

namespace System.Management
{
    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Path = new ManagementPath(path);
        }

        public ManagementPath Path { get; set; }
    }
}
