namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// What the licence check at start found.
    /// </summary>
    internal class LicenseStartupResult
    {
        public bool IsLicenseAvailable { get; set; }
        public string LicenseErrorMessage { get; set; }
        public string ExpirationMessage { get; set; }
    }
}
