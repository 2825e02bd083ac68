/*
 * Base for library list commands that need a selected item: CanExecute follows IsItemSelected, and
 * the button is drawn large.
 */
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class ItemSelectedCommandBase : LibraryListCommandBase
    {
        public ItemSelectedCommandBase(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override bool CanExecute() => Control.IsItemSelected;

        public override DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle => DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
    }
}
