// Stand-in for WixSharp, which no registry serves: writes a product or bundle as WiX source (.wxs); the WiX tool set that compiles that source runs on Windows only, so a build stops after the source is written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using WixSharp.Bootstrapper;

namespace WixSharp
{
    public static class Compiler
    {
        internal static readonly XNamespace Wix = "http://schemas.microsoft.com/wix/2006/wi";

        private static readonly Dictionary<string, string> StandardFolders = new Dictionary<string, string>
        {
            { "%ProgramFiles%", "ProgramFilesFolder" },
            { "%ProgramFiles64%", "ProgramFiles64Folder" },
            { "%TempFolder%", "TempFolder" },
            { "%Temp%", "TempFolder" },
            { "%Desktop%", "DesktopFolder" },
            { "%ProgramMenu%", "ProgramMenuFolder" },
            { "%AppData%", "AppDataFolder" },
            { "%LocalAppData%", "LocalAppDataFolder" },
            { "%CommonAppData%", "CommonAppDataFolder" },
        };

        /// <summary>Folder of the WiX tools (candle.exe, light.exe).</summary>
        public static string WixLocation { get; set; }

        /// <summary>A WiX identifier from a name: letters, digits, '_' and '.', starting with a letter or '_'.</summary>
        public static string ToId(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "_";
            string id = Regex.Replace(name, @"[^A-Za-z0-9_.]", "_");
            return char.IsLetter(id[0]) || id[0] == '_' ? id : "_" + id;
        }

        public static string BuildWxs(Project project, string path)
        {
            var components = new List<string>();
            var icons = new Dictionary<string, string>();
            var targetDir = new XElement(Wix + "Directory", new XAttribute("Id", "TARGETDIR"), new XAttribute("Name", "SourceDir"));
            foreach (Dir dir in project.Dirs)
                targetDir.Add(DirectoryElement(dir, project.Platform, components, icons));
            foreach (string folder in new[] { "DesktopFolder", "ProgramMenuFolder" })
                if (targetDir.Descendants(Wix + "Shortcut").Any(s => (string)s.Attribute("Directory") == folder))
                    targetDir.Add(new XElement(Wix + "Directory", new XAttribute("Id", folder)));

            var product = new XElement(Wix + "Product",
                new XAttribute("Id", (project.GUID ?? Guid.NewGuid()).ToString("B").ToUpperInvariant()),
                new XAttribute("Name", project.Name),
                new XAttribute("Language", "1033"),
                new XAttribute("Version", (project.Version ?? new Version(1, 0)).ToString()),
                new XAttribute("Manufacturer", project.Name),
                new XAttribute("UpgradeCode", (project.UpgradeCode ?? Guid.NewGuid()).ToString("B").ToUpperInvariant()),
                new XElement(Wix + "Package",
                    new XAttribute("InstallerVersion", "200"),
                    new XAttribute("Compressed", "yes"),
                    new XAttribute("InstallScope", project.InstallScope.ToString()),
                    new XAttribute("Platform", project.Platform.ToString())));
            if (project.MajorUpgrade != null)
                product.Add(new XElement(Wix + "MajorUpgrade",
                    new XAttribute("Schedule", project.MajorUpgrade.Schedule.ToString()),
                    new XAttribute("AllowSameVersionUpgrades", project.MajorUpgrade.AllowSameVersionUpgrades ? "yes" : "no"),
                    new XAttribute("DowngradeErrorMessage", project.MajorUpgrade.DowngradeErrorMessage ?? "")));
            product.Add(new XElement(Wix + "Media", new XAttribute("Id", "1"), new XAttribute("Cabinet", "cab1.cab"), new XAttribute("EmbedCab", "yes")));
            foreach (var icon in icons)
                product.Add(new XElement(Wix + "Icon", new XAttribute("Id", icon.Value), new XAttribute("SourceFile", icon.Key)));
            product.Add(targetDir);
            product.Add(new XElement(Wix + "Feature", new XAttribute("Id", "Complete"), new XAttribute("Title", "Complete"), new XAttribute("Level", "1"),
                components.Select(c => new XElement(Wix + "ComponentRef", new XAttribute("Id", c)))));
            Dir installDir = AllDirs(project.Dirs).FirstOrDefault(d => d.IsInstallDir);
            if (project.UI == WUI.WixUI_InstallDir && installDir != null)
                product.Add(new XElement(Wix + "Property", new XAttribute("Id", "WIXUI_INSTALLDIR"), new XAttribute("Value", installDir.Id)));
            product.Add(new XElement(Wix + "UIRef", new XAttribute("Id", project.UI.ToString())));

            return Save(new XElement(Wix + "Wix", product), path);
        }

        public static string BuildMsi(Project project, string path)
        {
            return Compile(BuildWxs(project, Path.ChangeExtension(path, ".wxs")), path);
        }

        public static string Build(Bundle bundle, string path)
        {
            XNamespace bal = "http://schemas.microsoft.com/wix/BalExtension";
            var root = new XElement(Wix + "Wix", new XAttribute(XNamespace.Xmlns + "bal", bal.NamespaceName));
            foreach (WixExtension extension in bundle.Extensions)
                root.Add(new XAttribute(XNamespace.Xmlns + extension.Prefix, extension.XmlNamespace));
            var element = new XElement(Wix + "Bundle",
                new XAttribute("Name", bundle.Name ?? ""),
                new XAttribute("Version", (bundle.Version ?? new Version(1, 0)).ToString()),
                new XAttribute("Manufacturer", bundle.Manufacturer ?? ""),
                new XAttribute("UpgradeCode", bundle.UpgradeCode.ToString("B").ToUpperInvariant()),
                new XAttribute("IconSourceFile", bundle.IconFile ?? ""),
                new XAttribute("Compressed", bundle.Compressed ? "yes" : "no"),
                new XElement(Wix + "BootstrapperApplicationRef", new XAttribute("Id", "WixStandardBootstrapperApplication.RtfLicense"),
                    new XElement(bal + "WixStandardBootstrapperApplication",
                        new XAttribute("LicenseFile", bundle.Application.LicensePath ?? ""),
                        new XAttribute("ThemeFile", bundle.Application.ThemeFile ?? ""))));
            foreach (UtilRegistrySearch search in bundle.Fragments)
                element.Add(search.ToXml());
            element.Add(new XElement(Wix + "Chain", bundle.Chain.Select(item => item.ToXml())));
            root.Add(element);
            return Compile(Save(root, Path.ChangeExtension(path, ".wxs")), path);
        }

        private static IEnumerable<Dir> AllDirs(IEnumerable<Dir> dirs)
        {
            return dirs.SelectMany(d => new[] { d }.Concat(AllDirs(d.Dirs)));
        }

        private static XElement DirectoryElement(Dir dir, Platform platform, List<string> components, Dictionary<string, string> icons)
        {
            XElement element;
            if (StandardFolders.TryGetValue(dir.Name, out string folder))
            {
                if (folder == "ProgramFilesFolder" && platform == Platform.x64)
                    folder = "ProgramFiles64Folder";
                element = new XElement(Wix + "Directory", new XAttribute("Id", folder));
            }
            else
            {
                element = new XElement(Wix + "Directory", new XAttribute("Id", dir.Id), new XAttribute("Name", dir.Name));
            }
            foreach (File file in dir.Files.Concat(dir.FileCollections.SelectMany(c => c.GetFiles())))
            {
                string componentId = "Component." + file.Id;
                components.Add(componentId);
                var fileElement = new XElement(Wix + "File", new XAttribute("Id", file.Id), new XAttribute("Source", file.Source), new XAttribute("KeyPath", "yes"));
                foreach (FileShortcut shortcut in file.Shortcuts)
                {
                    StandardFolders.TryGetValue(shortcut.Location, out string shortcutFolder);
                    var shortcutElement = new XElement(Wix + "Shortcut",
                        new XAttribute("Id", ToId(shortcut.Name + "." + (shortcutFolder ?? shortcut.Location))),
                        new XAttribute("Directory", shortcutFolder ?? ToId(shortcut.Location)),
                        new XAttribute("Name", shortcut.Name),
                        new XAttribute("WorkingDirectory", element.Attribute("Id").Value),
                        new XAttribute("Advertise", "yes"));
                    if (!string.IsNullOrEmpty(shortcut.IconFile))
                    {
                        if (!icons.TryGetValue(shortcut.IconFile, out string iconId))
                            icons[shortcut.IconFile] = iconId = "Icon" + icons.Count + Path.GetExtension(shortcut.IconFile);
                        shortcutElement.Add(new XAttribute("Icon", iconId));
                    }
                    fileElement.Add(shortcutElement);
                }
                element.Add(new XElement(Wix + "Component", new XAttribute("Id", componentId), new XAttribute("Guid", "*"), fileElement));
            }
            foreach (Dir child in dir.Dirs)
                element.Add(DirectoryElement(child, platform, components, icons));
            return element;
        }

        private static string Save(XElement root, string wxsPath)
        {
            string folder = Path.GetDirectoryName(wxsPath);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            new XDocument(new XDeclaration("1.0", "utf-8", null), root).Save(wxsPath);
            return wxsPath;
        }

        private static string Compile(string wxsPath, string output)
        {
            throw new PlatformNotSupportedException(
                $"The WiX source was written to {wxsPath}; compiling it into {Path.GetFileName(output)} needs the WiX tool set " +
                $"(candle.exe and light.exe in {WixLocation}), which runs on Windows only.");
        }
    }
}
