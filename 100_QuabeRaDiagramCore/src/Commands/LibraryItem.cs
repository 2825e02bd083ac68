/*
 * Ribbon commands for the images inside a library category. Adding needs a selected category.
 * Editing and removing need a selected item, and they inherit that check and the large style from
 * ItemSelectedCommandBase. Each Execute hands straight to ILibraryListViewModel, which holds all
 * the state.
 */
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    /// <summary>
    /// Derives from LibraryListCommandBase rather than ItemSelectedCommandBase, because its
    /// CanExecute tests for a selected category, not a selected item.
    /// </summary>
    public class LibraryAddImageCommand : LibraryListCommandBase
    {
        public LibraryAddImageCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "addimage";

        public override string SvgImageName => "AddImage";

        public override string Caption => "New";

        public override void Execute()
        {
            Control.AddItem();
        }

        /// <summary>
        /// Enabled only while a category is selected, the same test used by the category delete and
        /// save commands.
        /// </summary>
        public override bool CanExecute() => Control.IsCategorySelected();
    }

    public class LibraryEditImageCommand : ItemSelectedCommandBase
    {
        public LibraryEditImageCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "editalbum";

        public override string SvgImageName => "EditImage";

        public override string Caption => "Edit";

        public override void Execute()
        {
            Control.EditItem();
        }

        /// <summary>
        /// Repeats the ItemSelectedCommandBase test, so the result matches the inherited one.
        /// </summary>
        public override bool CanExecute() => Control.IsItemSelected;
    }

    public class LibraryRemoveImageCommand : ItemSelectedCommandBase
    {
        public LibraryRemoveImageCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "removeimage";

        public override string SvgImageName => "RemoveImage";

        public override string Caption => "Remove";

        public override void Execute()
        {
            Control.RemoveItem();
        }

        public override bool CanExecute() => Control.IsItemSelected;
    }

    public class LibraryCloseCommand : LibraryListCommandBase
    {
        public LibraryCloseCommand(ILibraryListViewModel projects) : base(projects)
        {
        }

        public override string ImageName => "close";

        public override string SvgImageName => "Close";

        public override string Caption => "Close";

        public override bool CanExecute() => true;

        public override void Execute()
        {
        }
    }

}
