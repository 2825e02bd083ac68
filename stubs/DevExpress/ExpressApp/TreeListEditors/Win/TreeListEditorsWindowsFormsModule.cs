// Stand-in for DevExpress, which no registry serves: the tree-list editors module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.TreeListEditors.Win
{
    public sealed class TreeListEditorsWindowsFormsModule : ModuleBase
    {
    }
}
