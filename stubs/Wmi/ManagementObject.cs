// Stand-in for System.Management.ManagementObject (and InvokeMethodOptions): a WMI instance bound to a
// path, written with Put, removed with Delete, and its methods run with InvokeMethod, all done by the
// stand-in SMS provider (SmsProvider.cs).
using System;

namespace System.Management
{
    public class InvokeMethodOptions
    {
    }

    public class ManagementObject : ManagementBaseObject
    {
        private bool _loaded = true;

        public ManagementObject() : base(null)
        {
        }

        public ManagementObject(ManagementPath path) : base(path.ClassName)
        {
            Path = path;
            Scope = new ManagementScope(path.NamespacePath);
            _loaded = path.KeyName == null;
        }

        internal ManagementObject(ManagementScope scope, string className) : base(className)
        {
            Scope = scope;
            Path = new ManagementPath(className);
        }

        // Set by the provider for an instance it has filled in itself (query results).
        internal bool Loaded
        {
            set { _loaded = value; }
        }

        public ManagementScope Scope { get; set; }

        public ManagementPath Path { get; set; }

        internal override void EnsureLoaded()
        {
            if (!_loaded)
            {
                _loaded = true;
                foreach (var pair in SmsProvider.Get(Path))
                {
                    if (!Values.ContainsKey(pair.Key))
                    {
                        Values[pair.Key] = pair.Value;
                    }
                }
            }
        }

        public ManagementPath Put()
        {
            Path = SmsProvider.Put(Scope, ClassName, Values);
            return Path;
        }

        public void Delete()
        {
            SmsProvider.Delete(Path);
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject("__PARAMETERS");
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            return SmsProvider.Invoke(Path, methodName, inParameters);
        }
    }
}
