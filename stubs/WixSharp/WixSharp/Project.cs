// Stand-in for WixSharp, which no registry serves: an MSI product: its identity, directories and files; BuildMsi writes its WiX source and hands it to the WiX compiler.
using System;
using System.Collections.Generic;

namespace WixSharp
{
    public class Project : WixEntity
    {
        public Project(string name)
        {
            Name = name;
        }

        public Guid? GUID { get; set; }

        public Guid? UpgradeCode { get; set; }

        public Version Version { get; set; }

        public InstallScope InstallScope { get; set; }

        public string OutDir { get; set; }

        public WUI UI { get; set; }

        public Platform Platform { get; set; }

        public MajorUpgrade MajorUpgrade { get; set; }

        /// <summary>Keeps the WiX source beside the output once the build ends.</summary>
        public bool PreserveTempFiles { get; set; }

        public List<Dir> Dirs { get; } = new List<Dir>();

        public void AddDir(Dir dir)
        {
            Dirs.Add(dir);
        }

        public string BuildMsi(string path)
        {
            return Compiler.BuildMsi(this, path);
        }
    }
}
