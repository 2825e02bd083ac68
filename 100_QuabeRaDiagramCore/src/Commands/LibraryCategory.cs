/*
 * Ribbon commands for categories in the library list. Each forwards Execute to one method of
 * ILibraryListViewModel and bases CanExecute on it. Creating and refreshing are always allowed,
 * while deleting and saving require a selected category. The commands hold no state of their own;
 * all state lives behind Control.
 */
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands 
{
 
    public class LibraryNewCategoryCommand : LibraryListCommandBase
    {
        public LibraryNewCategoryCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "newalbum";

        public override string SvgImageName => "New";

        public override string Caption => "New";

        public override void Execute()
        {
            Control.NewCategory();
        }

        /// <summary>
        /// Enabled with or without a selected category.
        /// </summary>
        public override bool CanExecute() => true;
    }

    public class LibraryDeleteCategoryCommand : LibraryListCommandBase
    {
        public LibraryDeleteCategoryCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "removealbum";

        public override string SvgImageName => "Delete";

        public override string Caption => "Delete";

        public override void Execute()
        {
            Control.DeleteCategory();
        }

        /// <summary>
        /// Disabled while no category is selected, so this command reaches DeleteCategory only when
        /// a category is selected.
        /// </summary>
        public override bool CanExecute() => Control.IsCategorySelected();
    }

    public class LibrarySaveAsCommand : LibraryListCommandBase
    {
        public LibrarySaveAsCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "saveas";

        public override string SvgImageName => "SaveAs";

        /// <summary>
        /// Caption reads Save, although the class name, image and call are for SaveAs.
        /// </summary>
        public override string Caption => "Save";

        public override bool CanExecute() => Control.IsCategorySelected();

        public override void Execute()
        {
            Control.SaveAs();
        }
    }

    public class LibraryRefreshCommand : LibraryListCommandBase
    {
        public LibraryRefreshCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "refresh";

        public override string SvgImageName => "Refresh";

        public override string Caption => "Refresh";

        public override bool CanExecute() => true;

        /// <summary>
        /// Always enabled, so the list can be reloaded even with nothing selected.
        /// </summary>
        public override void Execute() => Control.Refresh();
    }

}
