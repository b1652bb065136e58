// Stand-in for the CA MAS Foundation Android SDK binding (Com.CA.Mas.Foundation / Com.CA.Mas.Core.Error, not served here): the SDK's
// exceptions. A failed call raises MASException; when the gateway answered with an error status its cause is a TargetApiException
// carrying that response.
using System;

namespace Com.CA.Mas.Foundation
{
    public class MASException : Java.Lang.Exception
    {
        public MASException(string message) : base(message) { }
        public MASException(Java.Lang.Throwable cause) : base(cause?.Message, cause) { }
        public MASException(string message, Java.Lang.Throwable cause) : base(message, cause) { }
    }
}

namespace Com.CA.Mas.Core.Error
{
    public class MAGError : Java.Lang.Exception
    {
        public MAGError(string message) : base(message) { }
        public MAGError(string message, Java.Lang.Throwable cause) : base(message, cause) { }
    }

    /// <summary>The gateway (target API) answered with an error status.</summary>
    public class TargetApiException : Java.Lang.Exception
    {
        public TargetApiException(Com.CA.Mas.Foundation.IMASResponse response)
            : base($"Target API returned {response?.ResponseCode} {response?.ResponseMessage}".TrimEnd())
        {
            Response = response;
        }

        public Com.CA.Mas.Foundation.IMASResponse Response { get; }
    }
}
