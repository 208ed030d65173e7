// Stand-in for System.Management.ManagementBaseObject: a WMI object's class name and properties
// (an SMS instance, an embedded collection rule, or a method's in/out parameters).
using System;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementBaseObject(string className)
        {
            ClassName = className;
        }

        internal string ClassName;

        // Properties are read from the provider the first time an object bound to a path is asked for one.
        internal virtual void EnsureLoaded()
        {
        }

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
            set { SetPropertyValue(propertyName, value); }
        }

        public object GetPropertyValue(string propertyName)
        {
            EnsureLoaded();
            object value;
            return Values.TryGetValue(propertyName, out value) ? value : null;
        }

        public void SetPropertyValue(string propertyName, object propertyValue)
        {
            EnsureLoaded();
            Values[propertyName] = propertyValue;
        }
    }
}
