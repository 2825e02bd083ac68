/*
 * Opens a detail view for a freshly created object of the stored type. It gets the WinApplication
 * and the object-space factory from TypeRepository, creates an object space for that type, builds
 * the view and passes it to the application's show-view strategy.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using QuabeRa.Utils.Repository;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Builder
{
    public class DetailViewMenuItem : IMenuItem
    {
        private System.Type type;

        public DetailViewMenuItem(System.Type objectType)
        {
            type = objectType;
        }

        public void ShowItem()
        {
            WinApplication wa = TypeRepository.GetItem<IApplication>().Application;
            IApplicationObjectSpace os = TypeRepository.GetItem<IApplicationObjectSpace>();
            ShowViewParameters svp = new ShowViewParameters();
            IObjectSpace objectSpace = os.CreateObjectSpace(type);
            // CreateObject makes an unsaved instance inside the new object space, so the view
            // starts on a new record.
            svp.CreatedView = wa.CreateDetailView(objectSpace, objectSpace.CreateObject(type), true);
            wa.ShowViewStrategy.ShowView(svp, new ShowViewSource(null, null));
        }
    }
}
