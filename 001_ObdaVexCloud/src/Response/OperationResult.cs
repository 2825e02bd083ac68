using System;

namespace ObdaVex.Cloud.Response
{
    /// <summary>
    /// Common outcome fields shared by API call and login results; HasError is just the inverse of
    /// Success.
    /// </summary>
    public abstract class OperationResult
    {
        public bool Success { get; set; }

        // kept for existing logs / UI
        public string Message { get; set; }

        // actual user-facing problem text
        public string ErrorMessage { get; set; }

        // connectivity / timeout / DNS / proxy / TLS issues
        public bool IsConnectivityFailure { get; set; }

        // support reference shown to user
        public string CorrelationId { get; set; }

        // optional HTTP status
        public int? StatusCode { get; set; }

        // internal debug only
        public Exception Exception { get; set; }

        // convenience
        public bool HasError => !Success;

        /// <summary>
        /// Copies every field; a null source leaves this result unchanged.
        /// </summary>
        public void CopyFrom(OperationResult other)
        {
            if (other == null) return;
            Success = other.Success;
            Message = other.Message;
            ErrorMessage = other.ErrorMessage;
            IsConnectivityFailure = other.IsConnectivityFailure;
            CorrelationId = other.CorrelationId;
            StatusCode = other.StatusCode;
            Exception = other.Exception;
        }
    }
}
