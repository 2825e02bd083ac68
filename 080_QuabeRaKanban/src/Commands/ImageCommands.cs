using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    /// <summary>
    /// Puts a picture from a file on the selected card.
    /// </summary>
    public class AddImageCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public AddImageCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Add Image";

        public override string SvgImageName => "InsertImage";

        public override bool CanExecute() => !Control.ReadOnly && Control.IsTaskSelected;

        public override void Execute() => Control.AddImage();
    }

    /// <summary>
    /// Takes the picture off the selected card.
    /// </summary>
    public class RemoveImageCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public RemoveImageCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Remove Image";

        public override string SvgImageName => "Delete";

        public override bool CanExecute() => !Control.ReadOnly && Control.IsTaskSelected && Control.SelectedCard.Image != null;

        public override void Execute() => Control.RemoveImage();
    }

    /// <summary>
    /// Puts a captured part of the screen on the selected card.
    /// </summary>
    public class CaptureImageCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public CaptureImageCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Capture";

        public override string SvgImageName => "Capture";

        public override bool CanExecute() => !Control.ReadOnly && Control.IsTaskSelected;

        public override void Execute() => Control.CaptureImage();
    }
}
