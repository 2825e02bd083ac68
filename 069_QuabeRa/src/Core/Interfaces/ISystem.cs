/*
 * Holds an email address, a last date, an attempt count, a trial period, an install date and a
 * software version, all read-write, together with a Save call.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface ISystem
    {
        String Email { get; set; }
        DateTime LastDate { get; set; }
        Int32 Attempts { get; set; }
        Int32 TrialPeriod { get; set; }
        DateTime InstallDate { get; set; }
        SoftwareNameType SoftwareVersion { get; set; }

        void Save();
    }
}
