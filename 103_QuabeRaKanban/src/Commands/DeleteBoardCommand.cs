/*
 * Describes a delete-board command that is always enabled and, when run, calls Control.Delete
 * directly, with no check of selection or unsaved changes in this class.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class DeleteBoardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public DeleteBoardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Delete";
        public override string ImageName => "delete";

        public override string SvgImageName => "Delete";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }
}
