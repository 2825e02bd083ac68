/*
 * Designer view model for hosts that supply their own object space. Its Edit opens the detail
 * popup on the attached dashboard object inside that space.
 */
using DevExpress.ExpressApp;

using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Dashboard.ViewModels
{
    public class XafDashboardDesignerViewModel : DashboardDesignerViewModel
    {
        
        private IObjectSpace objectSpace;

        public XafDashboardDesignerViewModel()
        {
        }
        public XafDashboardDesignerViewModel(IObjectSpace objectSpace, IModuleObject obj) :base(obj)
        {
            this.objectSpace = objectSpace;
        }


        public override bool Edit()
        {
            // Unlike the base Edit, no new object space or object copy is created, and true is
            // returned whatever the popup result.
            TypeRepository.GetItem<QuabeRa.ModuleBase.Interfaces.IApplication>().ShowDetailPopup(objectSpace,  DashboardObject, "", true);
            return true;
        }
    }
}
