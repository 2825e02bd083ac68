// Stand-in for DevExpress, which no registry serves: the printing module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Printing.Win
{
    public sealed class PrintingWindowsFormsModule : ModuleBase
    {
    }
}
