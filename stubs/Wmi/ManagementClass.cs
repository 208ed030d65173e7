// Stand-in for System.Management.ManagementClass: a WMI class ("SMS_Collection", ...) in a scope,
// from which new instances are made.
using System;

namespace System.Management
{
    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : base(new ManagementPath(path))
        {
        }

        public ManagementObject CreateInstance()
        {
            return new ManagementObject(Scope, ClassName);
        }
    }
}
