// Stand-in for DevExpress, which no registry serves: the pivot chart module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.PivotChart.Win
{
    public sealed class PivotChartWindowsFormsModule : ModuleBase
    {
    }
}
