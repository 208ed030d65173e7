// Stand-in for System.Management.ManagementException: the error a WMI provider reports.
using System;

namespace System.Management
{
    [Serializable]
    public class ManagementException : SystemException
    {
        /// <summary>
        /// Internal here, while the public ManagementException's constructors are public.
        /// </summary>
        internal ManagementException(string message) : base(message)
        {
        }
    }
}
