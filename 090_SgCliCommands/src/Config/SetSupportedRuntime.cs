/*
 * Sets the target .NET Framework version in the application's config files. It changes the sku of
 * supportedRuntime in every *.exe.config beside the running executable, and the targetFramework of
 * the compilation element in selected service web.config files. Execute maps -v to these two
 * strings first and stores them in fields that UpdateAppConfig and UpdateWebConfig read, so the
 * fields must be set before either method is called. Which web.config files are touched depends on
 * the licensed store type, not on a command parameter. It returns -1 for a missing or unknown
 * version or when no *.exe.config exists, and 0 otherwise.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CliSharp;
using Serilog;
using CydeRex;
using static WELVANIX.Data.SqlHelper;

namespace SgCli.Commands.Config
{
    [CliCommand("set-supported-runtime", "Set 'supportedRuntime' in *.exe.config and web.config")]
    class SetSupportedRuntime : ICliCommand
    {
        /// <summary>
        /// Both stay null until the switch in Execute succeeds; the update methods compare against
        /// these values and write them.
        /// </summary>
        string _appConfigSku = null;
        string _webConfigTargetFramework = null;

        [CliCommandParameter("v", "4.5.2,4.8")]
        public string NewValue { get; set; }

        public int Execute()
        {

            if (string.IsNullOrEmpty(NewValue))
            {
                Log.Error("ERROR: -v param missing");
                return -1;
            }

            // For example, -v 4.8 gives sku '.NETFramework,Version=v4.8' and targetFramework
            // '4.8'. The match is exact, so '4.8.0' is rejected.
            switch (NewValue)
            {
                case "4.5.2":
                    _appConfigSku = ".NETFramework,Version=v4.5.2";
                    _webConfigTargetFramework = "4.5.2";
                    break;
                case "4.8":
                    _appConfigSku = ".NETFramework,Version=v4.8";
                    _webConfigTargetFramework = "4.8";
                    break;
                default:
                    Log.Error("ERROR: invalid runtime version.  Must be 4.8");
                    return -1;
            }

            string dir = global::System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            Log.Debug("finding *.exe.config in {0}...", dir);

            var targetFiles = global::System.IO.Directory.GetFiles(dir, "*.exe.config");
            // Stops before any web.config is changed when no exe config is found.
            if (targetFiles.Length == 0)
            {
                Log.Warning("no files found found");
                return -1;
            }
            else
            {
                Log.Debug("{count} files found", targetFiles.Length);
            }

            foreach (var targetFile in targetFiles)
                UpdateAppConfig(targetFile);

            // ClientServer and MultiStore update SgStoreService, MultiStoreHq updates SgHqService,
            // MultiStore and MultiStoreHq update SgDwService, and SgCronDService is updated for
            // every store type.
            var storeType = Settings.Licensing.StoreType;

            if ((storeType == StoreType.ClientServer) || (storeType == StoreType.MultiStore))
            {
                string storeDir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgStoreService");
                UpdateWebConfig(storeDir);
            }

            if (storeType == StoreType.MultiStoreHq)
            {
                string storeDir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgHqService");
                UpdateWebConfig(storeDir);
            }

            if ((storeType == StoreType.MultiStoreHq) || (storeType == StoreType.MultiStore))
            {
                string storeDir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgDwService");
                UpdateWebConfig(storeDir);
            }

            var cron_dir = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "SgCronDService");
            UpdateWebConfig(cron_dir);

            return 0;
        }

        private void UpdateAppConfig(string path)
        {
            var fi = new FileInfo(path);
            Log.Debug("inspecting {0}", fi.Name);

            var doc = new global::System.Xml.XmlDocument();
            doc.Load(path);

            // Only the first supportedRuntime element is examined; a file without one is logged
            // and left unchanged.
            var runtimeNode = doc.SelectSingleNode("/configuration/startup/supportedRuntime");

            if (runtimeNode != null)
            {
                // The sku attribute is optional; when it is absent it is added below.
                var existing = runtimeNode.Attributes["sku"]?.InnerText;

                if (existing == _appConfigSku)
                {
                    Log.Debug("\tsupportedRuntime is already '" + _appConfigSku + "' in " + fi.Name);
                    return;
                }

                ((global::System.Xml.XmlElement)runtimeNode).SetAttribute("sku", _appConfigSku);

                // The changed document is written back over the file at path with two-space
                // indentation.
                var docSettings = new global::System.Xml.XmlWriterSettings();
                docSettings.Indent = true;
                docSettings.IndentChars = "  ";

                using (global::System.Xml.XmlWriter writer = global::System.Xml.XmlWriter.Create(path, docSettings))
                {
                    doc.PreserveWhitespace = true;
                    doc.Save(writer);
                }

                Log.Information("\tsupportedRuntime sku changed from '" + existing + "' to '" + _appConfigSku + "'");
            }
            else
            {
                Log.Debug("\tsupportedRuntime node not found in {0}",  fi.Name);
            }
        }

        /// <summary>
        /// Same pattern as UpdateAppConfig, applied to dir\web.config. A missing file is logged as
        /// a warning, a missing compilation element is skipped without logging, and a matching
        /// targetFramework leaves the file untouched.
        /// </summary>
        private void UpdateWebConfig(string dir)
        {
            Log.Debug("inspecting web.config in {0}", dir);

            string path = Path.Combine(dir, "web.config");
 
            if (!File.Exists(path))
            {
                Log.Warning("\t" + path + " not found");
                return;
            }

            var doc = new global::System.Xml.XmlDocument();

            doc.Load(path);

            var targetFrameworkNode =doc.SelectSingleNode("/configuration/system.web/compilation");

            if (targetFrameworkNode != null)
            {
                // A missing attribute gives null here, which never equals the chosen version, so
                // the attribute gets added.
                var existing = targetFrameworkNode.Attributes["targetFramework"]?.InnerText;

                if (existing == _webConfigTargetFramework)
                {
                    Log.Debug("\ttargetFramework is already '" + _webConfigTargetFramework + "' in " + path);
                  return;
                }

                ((global::System.Xml.XmlElement)targetFrameworkNode).SetAttribute("targetFramework", _webConfigTargetFramework);

                var docSettings = new global::System.Xml.XmlWriterSettings();
                docSettings.Indent = true;
                docSettings.IndentChars = "  ";

                using (global::System.Xml.XmlWriter writer = global::System.Xml.XmlWriter.Create(path, docSettings))
                {
                    doc.PreserveWhitespace = true;
                    doc.Save(writer);
                }

                Log.Information("\ttargetFramework changed from '" + existing + "' to '" + _webConfigTargetFramework + "' in " + path);
            }
        }

    }
}
