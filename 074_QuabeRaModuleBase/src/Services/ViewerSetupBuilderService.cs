/*
 * Builds an installable viewer by copying a project and its brand into a database at the setup
 * builder's build path, then running the builder. The public method resolves the builder from
 * TypeRepository and hands off to the private overload. That overload shows a wait form, clones
 * both objects into a new session, prepares the icon, title and version, and saves. It then closes
 * the connection and the wait form before calling CreateSetup, so the setup is created only after
 * the copied data is written.
 */
using System;
using System.IO;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation.Interfaces;
using QuabeRa.ModuleBase.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Services
{
    public class ViewerSetupBuilderService
    {
        public static void CreateViewerSetup(IModuleObject mainObject, IBrandObject brand, string versionNumber = "4.0")
        {
            ISetupBuilder setupBuilder = TypeRepository.GetItem<ISetupBuilder>();
            ViewerSetupBuilderService.CreateViewerSetup(mainObject, brand, setupBuilder, versionNumber);
        }

        private static void CreateViewerSetup(IModuleObject mainObject, IBrandObject brand, ISetupBuilder setupBuilder, string versionNumber = "4.0")
        {
            EventPublisher.SendEvent(new ShowWaitFormEvent("Please wait while project is copied..."));

            ISoftwareConfiguration config = TypeRepository.GetItem<ISoftwareConfiguration>();
            Boolean allowUpload = false;

            // The connection targets the build path, using the configured database name and
            // profile.
            using (IConnection connection = TypeRepository.GetItem<IConnection>(setupBuilder.BuildPath, config.DatabaseName, "", config.Profile))
            {
                using (IDbSession session = connection.GetSession())
                {
                    // The schema is updated for the main object's type and then in general, before
                    // anything is cloned into the session.
                    session.UpdateSchema(mainObject.GetType());
                    session.UpdateSchema();

                    IModuleObject clonedMain = mainObject.Clone(session, true, true) as IModuleObject;
                    IBrandObject clonedBrand = brand.Clone(session, true, true) as IBrandObject;
                    if (clonedMain == null || clonedBrand == null)
                    {
                        // If either clone does not return the expected interface, this exception
                        // leaves the method, and the rest of the build steps do not run.
                        throw new Exception("Error ocurred while trying to copy project.");
                    }

                    // The icon is always written as icon.ico in the build path, overwriting any
                    // existing file. The brand's icon is used when its path is set and the file
                    // exists; otherwise icon.ico from the application's startup folder is used.
                    string path = Path.Combine(setupBuilder.BuildPath, "icon.ico");
                    if (brand.IconPath.IsNotNullOrEmpty() && File.Exists(brand.IconPath))
                    {
                        File.Copy(brand.IconPath, path, true);
                    }
                    else
                    {
                        File.Copy(Path.Combine(Application.StartupPath, "icon.ico"), path, true);
                    }

                    // An empty SoftwareVersion on the brand falls back to versionNumber. For
                    // example, with an empty brand version, the default "4.0", and
                    // GetVersionInterval returning 17, the builder version becomes "4.0.17".
                    string version = brand.SoftwareVersion.IsNullOrEmpty() ? versionNumber : brand.SoftwareVersion;
                    if (brand.ViewerInstallId.IsNullOrEmpty())
                    {
                        // A new install id is set on the source brand and copied to the clone, so it
                        // is kept across later builds only if the source brand is saved elsewhere.
                        brand.ViewerInstallId = Guid.NewGuid().ToString();
                    }
                    clonedBrand.ViewerInstallId = brand.ViewerInstallId;

                    // An empty software title on the brand falls back to the project's name.
                    clonedBrand.SoftwareTitle = brand.SoftwareTitle.IsNullOrEmpty() ? mainObject.Name : brand.SoftwareTitle;
                    clonedBrand.SoftwareVersion = brand.SoftwareVersion.IsNullOrEmpty() ? versionNumber : brand.SoftwareVersion;

                    // Upload is allowed for every SharingType except None.
                    allowUpload = clonedBrand.SharingType != QuabeRa.Core.Enums.SharingTypeEnum.None;
                    setupBuilder.Title = clonedBrand.SoftwareTitle;
                    setupBuilder.Version = version + "." + brand.GetVersionInterval();
                    setupBuilder.IconPath = path;
                    clonedBrand.SaveChanges(true);
                    clonedMain.SaveChanges(true);
                    session.Save();
                }

                connection.ClearPools();
                connection.Close();
            }

            EventPublisher.SendEvent(new CloseWaitFormEvent());
            // Runs with the wait form already closed, passing the source project's id and key, not
            // those of the clone.
            setupBuilder.CreateSetup(mainObject.ObjectId, mainObject.GetKey().ToString(), allowUpload, true);
        }
    }
}
