/*
 * Opens a new ModelForm as an MDI child. ShowItem looks up the running application in the type
 * repository and uses its main window template as the parent form.
 */
using DevExpress.ExpressApp;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Model.Forms;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.Builder
{
    public class ModelMenuItem : IMenuItem
    {
        public ModelMenuItem()
        {
        }

        public void ShowItem()
        {
            var s =
                TypeRepository.GetItem<IApplication>().Application;
            new ModelForm() {
                MdiParent = ((XafApplication)s).MainWindow.Template as Form
            }.Show();
        }
    }
}
