using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    /// <summary>
    /// Opens the board's layout (its columns and labels) for editing.
    /// </summary>
    public class EditBoardLayoutCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public EditBoardLayoutCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Layout";

        public override string SvgImageName => "Columns";

        public override bool CanExecute() => Control.CanEditLayout;

        public override void Execute() => Control.EditBoardLayout();
    }
}
