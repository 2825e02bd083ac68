// Stand-in for DevExpress, which no registry serves: the system module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Win.SystemModule
{
    public sealed class SystemWindowsFormsModule : ModuleBase
    {
    }
}
