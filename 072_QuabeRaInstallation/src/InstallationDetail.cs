/*
 * Holds what one installer build needs: descriptive fields copied from a software program record,
 * build paths the caller sets, and a map of files to install in which each source path appears
 * once with an optional target folder.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Installation
{
    public class InstallationDetail
    {
        /// <summary>
        /// Keyed by source file path; the value is the target folder, or an empty string when none
        /// was given.
        /// </summary>
        private Dictionary<string,string> files;
        public InstallationDetail()
        {
            this.files = new Dictionary<string, string>();
        }
        /// <summary>
        /// Copies only the title, version, password, shortcut flags, help link and icon; build
        /// paths, executable name, install id and configuration keep whatever they held.
        /// </summary>
        public void InitializeDetail(ISoftwareProgram program)
        {
            this.Title = program.SoftwareTitle;
            this.Version = program.SoftwareVersion;
            this.InstallPassword = program.InstallationPassword;
            this.QuicklaunchShortcut = program.InstallationQuickLaunch;
            this.DesktopShortcut = program.InstallationDesktop;
            this.HelpUrl = program.HelpURL;
            this.IconPath = program.IconPath;
        }
        public string BuildPath { get; set; }
        public string DllPath { get; set; }
        public string ExeName { get; set; }
        public string Title { get; set; }
        public string Version { get; set; }
        public string InstallId { get; set; }
        public string InstallPassword { get; set; }
        public bool QuicklaunchShortcut { get; set; }
        public bool DesktopShortcut { get; set; }
        public string HelpUrl { get; set; }
        public string IconPath { get; set; }
        public ISoftwareConfiguration Config { get; set; }

        public Dictionary<string, string> Files
        {
            get { return this.files;}
        }

        public virtual void AddFile(string filePath)
        {
            // A path already present is ignored, so the first target recorded for a path is kept;
            // a null path makes the dictionary throw ArgumentNullException.
            if (!this.Files.ContainsKey(filePath))
            {
                this.Files.Add(filePath,"");
            }
        }

        public virtual void AddFile(string filePath, string target)
        {
            if (!this.Files.ContainsKey(filePath))
            {
                this.Files.Add(filePath, target);
            }
        }
    }

    public class InstallFile
    {
        
    }
}
