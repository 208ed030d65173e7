using System;
using System.Collections.Generic;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // An unnamed script parameter, placed on the command line by its Order.
    [Serializable]
    public class OrderedRunScriptParameter
    {
        public int Order { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    public class OrderedRunScriptParameters : List<OrderedRunScriptParameter>
    {
        public void SortDescending()
        {
            Sort((a, b) => b.Order.CompareTo(a.Order));
        }
    }
}
