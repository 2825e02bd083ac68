/*
 * Ribbon commands for a picture library, built on CommandControl of ILibraryViewModel through
 * LibraryCommandControlBase, which sets the image resource prefix for every class here. Open,
 * Undo, Redo and Refresh forward Execute to the matching ILibraryViewModel member. Save is enabled
 * only while NeedSave is true, and Undo and Redo ask CanUndo and CanRedo. Every other command here
 * is always enabled.
 */
using System.Windows;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    /// <summary>
    /// Unlike the lock commands' base, this derives from CommandControl directly rather than from
    /// DiagramCommandControlBase.
    /// </summary>
    public abstract class LibraryCommandControlBase : CommandControl<ILibraryViewModel>
    {
        public LibraryCommandControlBase(ILibraryViewModel source) : base(source)
        {
        }

        /// <summary>
        /// Overrides the inherited prefix; the lock commands use a different one, so changing one
        /// does not affect the other.
        /// </summary>
        protected override string ImageResourcePrefix => "QuabeRa.Modules.Diagram.Images";

    }

    public class OpenPictureCommand : LibraryCommandControlBase
    {
        public OpenPictureCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "open";

        public override string SvgImageName => "Open";

        public override string Caption => "Open";

        public override bool CanExecute() => true;

        /// <summary>
        /// Always enabled, so opening does not depend on the current state.
        /// </summary>
        public override void Execute() => Control.Open();
    }

    public class SavePictureCommand : LibraryCommandControlBase
    {
        public SavePictureCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "save";

        public override string SvgImageName => "Save";

        public override string Caption => "Save";

        /// <summary>
        /// Enabled only while NeedSave is true.
        /// </summary>
        public override bool CanExecute() => Control.NeedSave;

        public override void Execute()
        {

        }
    }

    public class PrintPictureCommand : LibraryCommandControlBase
    {
        public PrintPictureCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "print";

        public override string SvgImageName => "Print";

        public override string Caption => "Print";

        public override bool CanExecute() => true;

        public override void Execute()
        {

        }
    }

    public class UndoPictureCommand : LibraryCommandControlBase
    {
        public UndoPictureCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "undo";

        public override string SvgImageName => "Undo";

        public override string Caption => "Undo";

        /// <summary>
        /// CanUndo is called on every CanExecute query, so the button follows the view model
        /// without caching.
        /// </summary>
        public override bool CanExecute() => Control.CanUndo();

        public override void Execute()
        {
            Control.Undo();
        }
    }

    public class RedoPictureCommand : LibraryCommandControlBase
    {
        public RedoPictureCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "redo";

        public override string SvgImageName => "Redo";

        public override string Caption => "Redo";

        /// <summary>
        /// Mirrors UndoPictureCommand, using CanRedo and Redo.
        /// </summary>
        public override bool CanExecute() => Control.CanRedo();

        public override void Execute()
        {
            Control.Redo();
        }
    }

    public class DeletePictureCommand : LibraryCommandControlBase
    {
        public DeletePictureCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "delete";

        public override string SvgImageName => "Delete";

        public override string Caption => "Delete";

        public override bool CanExecute() => true;

        public override void Execute()
        {

        }
    }

    /// <summary>
    /// Uses the same close image names as LibraryCloseCommand.
    /// </summary>
    public class ClosePictureCommand : LibraryCommandControlBase
    {
        public ClosePictureCommand(ILibraryViewModel pic) : base(pic)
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

    public class RefreshPictureCommand : LibraryCommandControlBase
    {
        public RefreshPictureCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "refresh";

        public override string SvgImageName => "Refresh";

        public override string Caption => "Refresh";

        public override bool CanExecute() => true;

        public override void Execute()
        {
            // Makes the same Refresh call as LibraryRefreshCommand, but on ILibraryViewModel
            // rather than on the list view model.
            Control.Refresh();
        }
    }

    public class EditCategoryCommand : LibraryCommandControlBase
    {
        public EditCategoryCommand(ILibraryViewModel pic) : base(pic)
        {
        }

        public override string ImageName => "details";

        public override string SvgImageName => "Details";

        /// <summary>
        /// The caption is Category, while the images are the details set.
        /// </summary>
        public override string Caption => "Category";

        public override bool CanExecute() => true;

        public override void Execute()
        {

        }
    }

}
