// Stand-in for System.Management.ManagementObjectSearcher and ManagementObjectCollection: a WQL query
// ("SELECT * FROM Class [WHERE Property = value]") run in a scope by the stand-in SMS provider.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string _scope;
        private readonly string _query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            _scope = scope;
            _query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(SmsProvider.Query(_scope, _query));
        }
    }

    /// <summary>
    /// Only IEnumerable here, while the public collection is also ICollection and IDisposable.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            _items = items;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
