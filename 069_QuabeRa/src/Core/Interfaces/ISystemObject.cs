/*
 * Stored system record for registration, install date and about-panel details.
 */
using System;
using QuabeRa.Core.Enums;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface ISystemObject : IDatabaseObject
    {
        // Registration
        string Email { get; set; }
        DateTime LastDate { get; set; }
        /// <summary>
        /// Integer count of attempts, kept next to LastDate.
        /// </summary>
        int Attempts { get; set; }

        // License information
        DateTime InstallDate { get; set; }

        // About panel
        SoftwareNameType BrireraVersion { get; set; }
        /// <summary>
        /// Version and serial number are free text.
        /// </summary>
        string Version { get; set; }
        string SerialNumber { get; set; }
    }
}
