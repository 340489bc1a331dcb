// Stand-in for MSAL's exceptions and the error codes this stand-in raises.
using System;

namespace Microsoft.Identity.Client
{
    public static class MsalError
    {
        /// <summary>The user left the interactive sign-in (here: the run supplied no account).</summary>
        public const string AuthenticationCanceledError = "authentication_canceled";

        /// <summary>A silent request was made without an account.</summary>
        public const string UserNullError = "user_null";

        /// <summary>A silent request was made for an account the cache no longer holds.</summary>
        public const string NoTokensFoundError = "no_tokens_found";
    }

    public class MsalException : Exception
    {
        public MsalException(string errorCode, string errorMessage) : base(errorMessage)
        {
            ErrorCode = errorCode;
        }

        public string ErrorCode { get; }
    }

    public class MsalClientException : MsalException
    {
        public MsalClientException(string errorCode, string errorMessage) : base(errorCode, errorMessage)
        {
        }
    }

    public class MsalUiRequiredException : MsalException
    {
        public MsalUiRequiredException(string errorCode, string errorMessage) : base(errorCode, errorMessage)
        {
        }
    }
}
