using System;
using System.Collections.Generic;

namespace Microsoft.Services.ZeroTouch.ServiceDocuments.ProvisioningInformationRequest
{
    // The request fact handed to the business rules: named values in (ServiceID), named values the rules set out (COST, CONTINUE_ACTIVITY_FLOW).
    [Serializable]
    public class ProvisioningInformationRequestDerived
    {
        private Dictionary<string, string> _items = new Dictionary<string, string>();

        public void AddNamedItem(string name, string value)
        {
            _items[name] = value;
        }

        public string GetNamedItemValue(string name)
        {
            string value;
            return _items.TryGetValue(name, out value) ? value : null;
        }
    }
}
