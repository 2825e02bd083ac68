/*
 * Describes an installation build of the viewer. The constructor fixes the executable name, the
 * folder assemblies come from and the build output folder. AddFiles first serializes the
 * configuration into the build folder and adds that file, then adds every assembly listed in
 * XtremeFiles and every CEF file.
 */
using System.IO;
using System.Windows.Forms;

using QuabeRa.Core.Configuration;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation;
using QuabeRa.Installation.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Xtreme.Common.Builder
{
  
    public class XtremeInstallationDetail : InstallationDetail, Interfaces.IInstallDetail
    {
        ISoftwareConfiguration config;
        public XtremeInstallationDetail(ISoftwareConfiguration config)
        {
            ExeName = "viewer.exe";
            DllPath = Application.StartupPath;
            BuildPath = BuildHelper.GetUniqueBuilderPath;
            this.config = config;
        }

        protected virtual void AddFiles()
        {
            var configPath = Path.Combine(BuildPath, SoftwareConfiguration.FileName);
            ConfigurationBase.Serialize(configPath, config);
            AddFile(configPath);

            foreach (XtremeFiles.XtremeFilesEnum file in System.Enum.GetValues(typeof(XtremeFiles.XtremeFilesEnum)))
            {
                var name = file.GetDescription();
                var path = Path.Combine(Application.StartupPath, name);
                // Only names containing "DevExpress" fall back to the shared install folder; any
                // other missing file keeps its startup-folder path.
                if (name.Contains("DevExpress") && !File.Exists(path))
                {
                    path = Path.Combine(XtremeFiles.DevExpressPath, name);
                }
                AddFile(path);
            }
            // CEF files are taken from DllPath, with no fallback folder.
            foreach (CefFiles file in System.Enum.GetValues(typeof(CefFiles)))
            {
                var name = file.GetDescription();

                AddFile(Path.Combine(DllPath, name));
            }
        }
    }
}
