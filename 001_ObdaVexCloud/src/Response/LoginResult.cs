/*
 * Login outcome that can only be built through Ok or Fail, because the constructor is private.
 * Fail copies the message into both Message and ErrorMessage, so readers of either field see the
 * same text. It also passes through the connectivity flag, correlation id and exception from the
 * step that failed.
 */
using System;

namespace ObdaVex.Cloud.Response
{
    public sealed class LoginResult : OperationResult
    {
        public string UserUpn { get; private set; }

        private LoginResult() { }

        public static LoginResult Ok(string userUpn, string message)
        {
            return new LoginResult
            {
                Success = true,
                UserUpn = userUpn,
                Message = message
            };
        }

        public static LoginResult Fail(
            string message,
            bool isConnectivityFailure = false,
            string correlationId = null,
            Exception ex = null)
        {
            return new LoginResult
            {
                Success = false,
                Message = message,
                ErrorMessage = message,
                IsConnectivityFailure = isConnectivityFailure,
                CorrelationId = correlationId,
                Exception = ex
            };
        }
    }
}
