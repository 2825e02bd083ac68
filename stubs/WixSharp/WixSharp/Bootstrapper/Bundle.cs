// Stand-in for WixSharp, which no registry serves: a setup bundle: its chain of packages, searches and window; Build writes its WiX source and hands it to the WiX compiler.
using System;
using System.Collections.Generic;

namespace WixSharp.Bootstrapper
{
    public class Bundle
    {
        public Bundle(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string Manufacturer { get; set; }

        public Version Version { get; set; }

        public Guid UpgradeCode { get; set; }

        public string IconFile { get; set; }

        public bool Compressed { get; set; }

        public string OutDir { get; set; }

        public BootstrapperApplication Application { get; } = new BootstrapperApplication();

        public List<ChainItem> Chain { get; } = new List<ChainItem>();

        internal List<WixExtension> Extensions { get; } = new List<WixExtension>();

        internal List<UtilRegistrySearch> Fragments { get; } = new List<UtilRegistrySearch>();

        public void Include(WixExtension extension)
        {
            Extensions.Add(extension);
        }

        /// <summary>Adds a search under the given place of the source; the bundle element is the one place this stand-in knows.</summary>
        public void AddWixFragment(string placement, UtilRegistrySearch search)
        {
            Fragments.Add(search);
        }

        public string Build(string path)
        {
            return Compiler.Build(this, path);
        }
    }
}
