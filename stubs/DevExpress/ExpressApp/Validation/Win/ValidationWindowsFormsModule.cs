// Stand-in for DevExpress, which no registry serves: the validation module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Validation.Win
{
    public sealed class ValidationWindowsFormsModule : ModuleBase
    {
    }
}
