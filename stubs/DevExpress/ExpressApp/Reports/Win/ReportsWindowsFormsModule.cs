// Stand-in for DevExpress, which no registry serves: the reports module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Reports.Win
{
    public sealed class ReportsWindowsFormsModule : ModuleBase
    {
    }
}
