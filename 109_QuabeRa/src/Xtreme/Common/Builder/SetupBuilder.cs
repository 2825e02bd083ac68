/*
 * Prepares the install detail for a viewer setup and runs the setup build. The constructor gets
 * the configuration from the type repository and then creates the install detail, bumping and
 * saving the stored build counter, so every new SetupBuilder advances the version even if no setup
 * is built. CreateSetup adds the database and a freshly serialized configuration file, fills in
 * branding, hands the detail to InstallationBuilder and reports the result as a notification
 * event.
 */
using System.IO;
using System.Windows.Forms;
using QuabeRa.Core.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation;
using QuabeRa.Installation.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.Builder
{
    public class SetupBuilder
    {
        private ISoftwareConfiguration config;
        private IInstallDetail detail;

        /// <summary>
        /// config must be set first, because GetInstallDetail reads it.
        /// </summary>
        public SetupBuilder()
        {
            config = TypeRepository.GetItem<ISoftwareConfiguration>();
            detail = GetInstallDetail();
        }

        public IInstallDetail Detail
        {
            get
            {
                return detail;
            }
        }

        public string DatabasePath
        {
            get
            {
                return Path.Combine(detail.BuildPath, config.DatabaseName);
            }
        }

        /// <summary>
        /// viewerBrand must not be null, since its properties are read without a check.
        /// </summary>
        public void CreateSetup(string installId, string configId, IViewerBrand viewerBrand)
        {
            //Save database
            var databasePath = Path.Combine(detail.BuildPath, config.DatabaseName);
            detail.AddFile(databasePath, Core.Configuration.SoftwareConfiguration.TempFolderDirectory);

            //Save configuration
            config.Id = configId;
            // The configuration, now carrying configId, is written into the build folder before
            // that path is added to the install detail.
            var configurationFileName = Path.Combine(detail.BuildPath, Core.Configuration.SoftwareConfiguration.FileName);
            Core.Configuration.ConfigurationBase.Serialize(configurationFileName, config);
            detail.AddFile(configurationFileName);

            //Save installation file
            detail.InstallId = installId;
            // Null or empty brand values fall back to defaults: the title XtremeViewer and
            // icon.ico in the application's startup folder.
            if (string.IsNullOrEmpty(viewerBrand.SoftwareTitle))
            {
                detail.Title = "XtremeViewer";
            }
            else
            {
                detail.Title = viewerBrand.SoftwareTitle;
            }
            if (string.IsNullOrEmpty(viewerBrand.IconPath))
            {
                detail.IconPath = Path.Combine(Application.StartupPath, "icon.ico");
            }
            else
            {
                detail.IconPath = viewerBrand.IconPath;
            }
            detail.DesktopShortcut = true;
            detail.QuicklaunchShortcut = false;
            detail.HelpUrl = viewerBrand.HelpURL;
            detail.ExeName = "viewer.exe";

            // The cast needs the repository to return an InstallationDetail; any other
            // implementation throws InvalidCastException here.
            var builder = new InstallationBuilder((InstallationDetail)detail);
            var setupPath = builder.BuildSoftware(viewerBrand.AllowShare);
            // A null or empty path is treated as a cancelled build. A path that does not exist on
            // disk gets no notification.
            if (string.IsNullOrEmpty(setupPath))
            {
                EventPublisher.SendEvent(new ShowNotificationEvent("Sharing", "Sharing was cancelled."));
                return;
            }
            if (File.Exists(setupPath))
            {
                EventPublisher.SendEvent(new ShowNotificationEvent("Sharing", "Setup file was built successfully."));
            }
        }

        #region Private Methods

        private IInstallDetail GetInstallDetail()
        {
            //Update build version
            var installDetail = TypeRepository.GetItem<IInstallDetail>(config);
            var versionConfiguration = Core.Configuration.VersionConfiguration.GetVersion(config);
            // Example: a stored interval of "4" becomes 5 and is saved, and the version becomes
            // the configured version plus ".5". An empty interval starts at 1, and a non-numeric
            // one makes int.Parse throw.
            var version = string.IsNullOrEmpty(versionConfiguration.VersionInterval) ? 0 : int.Parse(versionConfiguration.VersionInterval);
            version = version + 1;
            versionConfiguration.VersionInterval = version.ToString();
            versionConfiguration.Save(config);
            installDetail.Version = versionConfiguration.GetVersion() + "." + version.ToString();

            return installDetail;
        }

        #endregion
    }
}
