// Stand-in for DevExpress, which no registry serves: the ribbon user interface module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.RibbonUI.Win
{
    public sealed class RibbonUIWindowsFormsModule : ModuleBase
    {
    }
}
