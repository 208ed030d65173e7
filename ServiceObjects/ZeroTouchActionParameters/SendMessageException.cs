using System;

namespace Microsoft.Services.ZeroTouch.ZeroTouchActionParameters
{
    // A completion mail that could not be sent (the type of the exception SendCompletionAlert's send scope catches).
    [Serializable]
    public class SendMessageException : Exception
    {
    }
}
