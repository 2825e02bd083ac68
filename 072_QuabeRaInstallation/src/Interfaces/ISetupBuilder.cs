/*
 * Declares a setup builder contract made of settable paths, names, version, install id, icon and
 * certificate signing settings, plus file and directory lists. Its methods add files, return the
 * license and theme files, and create the setup.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Installation.Builder;

namespace QuabeRa.Installation.Interfaces {
    public interface ISetupBuilder {
        string BuildPath { get; set; }
        string DllPath { get; set; }
        string ExeName { get; set; }
        string Title { get; set; }
        string Version { get; set; }
        string InstallId { get; set; }
        string IconPath { get; set; }
        bool IncludeInstallFiles { get; set; }
        void SetVersion();
        void AddFile(string filePath);
        void AddFile(string filePath, string target);
        List<SetupFile> Files { get; }
        List<string> Directories { get; }
        string GetLicenseFile();
        string GetThemeFile();
        string CertTimestampUrl { get; set; }
        string CertPath { get; set; }
        string CertPassword { get; set; }
        string SignedEnginePath { get; set; }
        /// <summary>
        /// Both flags default to false, so a caller can pass just the install id and config id.
        /// </summary>
        void CreateSetup(string installId, string configId, bool includeInstallFiles = false, bool isViewer = false);
    }
}
