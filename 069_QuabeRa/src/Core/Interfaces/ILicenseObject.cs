/*
 * Stored license data: URLs, product name, serial and trial settings.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface ILicenseObject : IDatabaseObject
    {
        string LicenseUrl { get; set; }
        string PurchaseUrl { get; set; }
        string LicenseSoftwareName { get; set; }
        string ActivationSerial { get; set; }
        int TrialPeriodDays { get; set; }
        /// <summary>
        /// Nullable, so an unset trial start stays distinct from any date.
        /// </summary>
        DateTime? TrialStartDate { get; set; }
        string TrialHTML { get; set; }
    }
}
