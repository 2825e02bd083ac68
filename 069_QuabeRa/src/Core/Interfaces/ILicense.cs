/*
 * Licence record holding the licence URL, software name, activation and serial numbers, trial HTML
 * and trial length in days, last licence date and attempt count, plus SaveChanges.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface ILicense
    {
        String LicenseUrl { get; set; }
        String SoftwareName { get; set; }
        String ActivationSerial { get; set; }
        String TrialHTML { get; set; }
        Int32 TrialPeriodDays { get; set; } 
        String SerialNumber { get; set; }
        DateTime LastLicenseDate { get; set; }
        int Attempts { get; set; }
        void SaveChanges();

    }
}
