/*
 * Registers concrete types against interfaces in TypeRepository, so later lookups by interface
 * resolve to this program's classes. MainBuild and ViewerBuild each register a different main
 * form, PdfMainForm or PdfViewerForm, and then share Common for the remaining object, module, view
 * model, configuration and installation types. Call one of the two entry points before anything
 * resolves these interfaces.
 */
using PdfXtreme.UI.BusinessObjects;
using PdfXtreme.UI.Interfaces;
using PdfXtreme.UI.Modules;
using PdfXtreme.UI.ViewModels;
using QuabeRa.Data.Interfaces;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Installation.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Builder;
using QuabeRa.Xtreme.Common.Configuration;
using QuabeRa.Xtreme.Common.Interfaces;

namespace PdfXtreme.UI.Builder
{
    public class RepositoryBuilder
    {
        public static void MainBuild()
        {
            TypeRepository.Register<IMainForm>(typeof(PdfMainForm));

            Common();
        }

        public static void ViewerBuild()
        {
            TypeRepository.Register<IMainForm>(typeof(PdfViewerForm));

            Common();
        }

        /// <summary>
        /// MapClasses from the shared library runs last, after all of this program's registrations
        /// above.
        /// </summary>
        private static void Common()
        {
            TypeRepository.Register<IMainObject>(typeof(MainPdfObject));

            TypeRepository.Register<IDefaultModuleViewModel>(typeof(MainModuleViewModel));
            TypeRepository.Register<IDefaultModule>(typeof(PdfXtremeModule));

            TypeRepository.Register<IModuleList>(typeof(PdfListModule));
            TypeRepository.Register<IModuleListViewModel>(typeof(PdfListViewModel));

            TypeRepository.Register<IDocumentListViewModel>(typeof(PdfDocumentListViewModel));

            TypeRepository.Register<IVersionConfiguration>(typeof(PXtremeVersionConfiguration));
            TypeRepository.Register<ISoftwareConfiguration>(typeof(PXtremeConfiguration));
            TypeRepository.Register<IInstallDetail>(typeof(ViewerInstallationDetail));

            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
        }
    }
}
