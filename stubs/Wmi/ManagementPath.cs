// Stand-in for System.Management.ManagementPath: a WMI object path
// "\\server\namespace:Class.Key="value"", split into its namespace, class and key.
using System;

namespace System.Management
{
    public class ManagementPath
    {
        private string _path = "";

        public ManagementPath()
        {
        }

        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path
        {
            get { return _path; }
            set { _path = value ?? ""; }
        }

        public string NamespacePath
        {
            get
            {
                int colon = _path.IndexOf(':');
                // The text before the first colon is returned with the server part included, so
                // "\\server\root\sms:Class" gives "\\server\root\sms"; System.Management's
                // NamespacePath leaves the server name out.
                return colon < 0 ? "" : _path.Substring(0, colon);
            }
        }

        public string RelativePath
        {
            get
            {
                int colon = _path.IndexOf(':');
                return colon < 0 ? _path : _path.Substring(colon + 1);
            }
        }

        public string ClassName
        {
            get
            {
                string relative = RelativePath;
                int dot = relative.IndexOf('.');
                return dot < 0 ? relative : relative.Substring(0, dot);
            }
        }

        // Key property and value of an instance path (Class.Key="value"); null for a class path.
        internal string KeyName
        {
            get
            {
                string relative = RelativePath;
                int dot = relative.IndexOf('.');
                int eq = relative.IndexOf('=');
                return dot < 0 || eq < dot ? null : relative.Substring(dot + 1, eq - dot - 1);
            }
        }

        internal string KeyValue
        {
            get
            {
                string relative = RelativePath;
                int eq = relative.IndexOf('=');
                return eq < 0 ? null : relative.Substring(eq + 1).Trim('"');
            }
        }

        public override string ToString()
        {
            return _path;
        }
    }
}
