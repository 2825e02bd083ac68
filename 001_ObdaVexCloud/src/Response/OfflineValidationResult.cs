/*
 * Immutable offline-validation verdict; a null reason is stored as an empty string.
 */
namespace ObdaVex.Cloud.Response
{
    public sealed class OfflineValidationResult
    {
        public bool IsValid { get; }
        public string Reason { get; }

        public OfflineValidationResult(bool isValid, string reason)
        {
            IsValid = isValid;
            Reason = reason ?? "";
        }
    }
}
