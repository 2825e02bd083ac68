// Stand-in for DevExpress, which no registry serves: the action that puts a view's layout back to the model's; no layout is customised here, so it only refreshes.
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ResetViewSettingsController : ViewController
    {
        public ResetViewSettingsController()
        {
            ResetViewSettingsAction = new SimpleAction(this, "ResetViewSettings", "View") { Caption = "Reset View Settings" };
            ResetViewSettingsAction.Execute += (s, e) => ObjectSpace?.Refresh();
        }

        public SimpleAction ResetViewSettingsAction { get; }
    }
}
