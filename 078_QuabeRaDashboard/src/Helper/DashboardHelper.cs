/*
 * Opens dashboard windows. Each method wraps the dashboard object in a designer or viewer view
 * model, hands it to the matching form and shows the form without blocking. Before showing, each
 * method reads the software's document-interface setting from the type repository. When that
 * setting is MultipleDocumentSDI, the form becomes an MDI child of the XAF application's main
 * window template. The repository must already hold ISoftware and IApplication entries.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using QuabeRa.Dashboard.Forms;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Dashboard.ViewModels;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.Helper
{
    public class DashboardHelper
    {
        #region Show Methods

        public static void ShowDesigner(IDashboardObject dashboardData)
        {
            // The view model here reads only the dashboard object, unlike the next overload, which
            // also gives it the object space.
            DashboardDesignerForm form = new DashboardDesignerForm((IDashboardDesignerViewModel)new DashboardDesignerViewModel(dashboardData));
            if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
                form.MdiParent = (System.Windows.Forms.Form)((XafApplication)TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().Application).MainWindow.Template;
            form.Show();
        }

        public static void ShowDesigner(IObjectSpace objectSpace, IDashboardObject dashboardData)
        {
            // Uses the XAF designer view model, which receives the given object space along with
            // the dashboard.
            DashboardDesignerForm form = new DashboardDesignerForm((IDashboardDesignerViewModel)new XafDashboardDesignerViewModel(objectSpace, dashboardData));
            if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
                form.MdiParent = (System.Windows.Forms.Form)((XafApplication)TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().Application).MainWindow.Template;
            form.Show();
        }

        public static void ShowViewer(IDashboardObject dashboardData)
        {
            DashboardViewerForm form = new DashboardViewerForm((IDashboardViewerViewModel)new DashboardViewerViewModel(dashboardData));
            if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
                form.MdiParent = (System.Windows.Forms.Form)((XafApplication)TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().Application).MainWindow.Template;
            form.Show();
        }

        public static void ShowViewer(IObjectSpace objectSpace, IDashboardObject dashboardData)
        {
            DashboardViewerForm form = new DashboardViewerForm((IDashboardViewerViewModel)new DashboardViewerViewModel(dashboardData));
            if (TypeRepository.GetItem<Core.Interfaces.ISoftware>().Software.SoftwareInterface == Core.BusinessObjects.SoftwareObject.DocumentInterface.MultipleDocumentSDI)
                form.MdiParent = (System.Windows.Forms.Form)((XafApplication)TypeRepository.GetItem<ModuleBase.Interfaces.IApplication>().Application).MainWindow.Template;
            form.Show();
        }

        #endregion
    }
}
