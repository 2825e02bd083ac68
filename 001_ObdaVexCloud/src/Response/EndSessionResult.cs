/*
 * Immutable outcome of ending a session, with a null message stored as an empty string.
 */
namespace ObdaVex.Cloud.Response
{
    public sealed class EndSessionResult
    {
        public bool Success { get; }
        public string Message { get; }

        public EndSessionResult(bool success, string message)
        {
            Success = success;
            Message = message ?? "";
        }
    }
}
