namespace CydeRex.Shared.FileImportUtility
{
    /// <summary>The outcome of ItemImportModule.ValidateSettings: valid, or the message that tells why not.</summary>
    internal class ValidateSettingsResult
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }
}
