/*
 * Opens a list view for the stored type. It resolves the WinApplication and the object-space
 * factory from TypeRepository, creates an object space for the type, builds a root list view and
 * passes it to the application's show-view strategy.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Builder
{
    public class ListViewMenuItem : IMenuItem
    {
        private Type type;
        public ListViewMenuItem(Type objectType)
        {
            type = objectType;
        }
        public void ShowItem()
        {
            WinApplication wa = TypeRepository.GetItem<IApplication>().Application;
            IApplicationObjectSpace os = TypeRepository.GetItem<IApplicationObjectSpace>();
            ShowViewParameters svp = new ShowViewParameters();
            svp.CreatedView = wa.CreateListView(os.CreateObjectSpace(type), type, true);
            wa.ShowViewStrategy.ShowView(svp, new ShowViewSource(null, null));
        }
    }
}
