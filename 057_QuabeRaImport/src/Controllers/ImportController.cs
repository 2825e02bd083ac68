using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace QuabeRa.Import.Controllers
{
    /// <summary>
    /// Adds an Import action to list views; it opens the import wizard on the list's collection, which the wizard's
    /// last step fills with the imported objects.
    /// </summary>
    public class ImportController : ViewController
    {
        private readonly SimpleAction importAction;

        public ImportController()
        {
            TargetViewType = ViewType.ListView;
            importAction = new SimpleAction(this, "ImportAction", PredefinedCategory.Edit);
            importAction.Caption = "Import...";
            importAction.ToolTip = "Import rows from csv file";
            importAction.Execute += importAction_Execute;
        }

        private void importAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using (var wizard = new frmImport(((ListView)View).CollectionSource))
            {
                wizard.ShowDialog();
            }
        }
    }
}
