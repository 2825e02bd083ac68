/*
 * Viewer view model built from an object space and a module object; the module object goes to the
 * base, and ShowDesigner keeps the base behaviour.
 */
using DevExpress.ExpressApp;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Dashboard.ViewModels
{
    public class XafDashboardViewerViewModel : DashboardViewerViewModel
    {
        public XafDashboardViewerViewModel(IObjectSpace objectSpace, IModuleObject obj) : base(obj)
        {
            
        }

        public override void ShowDesigner()
        {
            base.ShowDesigner();
           
        }
    }
}
