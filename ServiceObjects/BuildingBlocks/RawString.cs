using System;

namespace Microsoft.Services.ZeroTouch.ServiceObjects.BuildingBlocks
{
    // The .NET type of the plain-text message parts (mail bodies) of the approval and InfoPath mail messages.
    [Serializable]
    public class RawString
    {
        private string _text;

        public RawString()
        {
        }

        public RawString(string text)
        {
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
