/*
 * Property editor that shows the current object's dashboard in a viewer control. Each value read
 * makes sure the dashboard is built once the control has a window handle: on handle creation, or
 * at once if the handle already exists. The build is posted to the UI message loop. It loads
 * layout XML and data through DashboardService and closes the wait form. If loading fails, it
 * shows and logs the error instead.
 */
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using System;
using System.Windows.Forms;
using QuabeRa.Dashboard.Services;
using QuabeRa.ModuleBase.Events;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.PropertyEditors
{
    [PropertyEditor(typeof(string), false)]
    public class DashboardViewEditor : WinPropertyEditor, IComplexViewItem
    {
        /// <summary>
        /// Null when the current object is not an IDashboardDefinition; CreateDashboard then
        /// returns an empty dashboard.
        /// </summary>
        private IDashboardDefinition Template => CurrentObject as IDashboardDefinition;

        public DashboardViewEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        public DashboardViewer DashboardViewer => (DashboardViewer)Control;

        public void Setup(DevExpress.ExpressApp.IObjectSpace objectSpace, DevExpress.ExpressApp.XafApplication application)
        {
        }

        protected override object CreateControlCore()
        {
            return new DashboardViewer
            {
                Margin = new Padding(0),
                Padding = new Padding(0),
            };
        }

        protected override void ReadValueCore()
        {
            // Removing before adding keeps exactly one handler attached, however often the value
            // is read.
            Control.HandleCreated -= ControlOnHandleCreated;
            Control.HandleCreated += ControlOnHandleCreated;
            // HandleCreated does not fire again for a handle that already exists, so the build is
            // started directly here.
            if (Control.IsHandleCreated)
            {
                ControlOnHandleCreated(Control, EventArgs.Empty);
            }
        }

        private void StopWaitForm()
        {
            EventPublisher.SendEvent(new CloseWaitFormEvent());
        }

        private void ControlOnHandleCreated(object sender, EventArgs eventArgs)
        {
            // BeginInvoke defers the build until the current message is handled, so it runs on the
            // UI thread after handle creation has finished.
            Control.BeginInvoke(new Action(() =>
            {
                DashboardViewer.Dashboard = CreateDashboard();
            }));
        }

        private DevExpress.DashboardCommon.Dashboard CreateDashboard()
        {
            DevExpress.DashboardCommon.Dashboard dashboard = new DevExpress.DashboardCommon.Dashboard();
            if (Template != null)
            {
                // Detaching here stops a later handle recreation from reloading the dashboard;
                // with a null template the handler stays attached.
                Control.HandleCreated -= ControlOnHandleCreated;
                dashboard.BeginUpdate();
                try
                {
                    DashboardService dashboardService = new DashboardService(Template);
                    dashboardService.LoadFromXml(dashboard);

                    dashboardService.SetDashboardData(dashboard);
                }
                catch (Exception ex)
                {
                    TypeRepository.GetItem<IExceptionHandler>().ShowError(ex, "Dashboard Error");
                    dashboard.Dispose();
                    DevExpress.Persistent.Base.Tracing.Tracer.LogError(ex);
                    // The viewer then receives null rather than a partly loaded dashboard.
                    return null;
                }
                finally
                {
                    // Runs on success and on failure, so the wait form is closed either way.
                    StopWaitForm();
                    dashboard.EndUpdate();
                }
            }
            return dashboard;
        }
    }
}
