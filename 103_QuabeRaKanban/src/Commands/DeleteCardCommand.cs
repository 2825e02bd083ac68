/*
 * Describes a remove-card command, enabled only while a task is selected, whose Execute calls
 * Control.DeleteCard.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class DeleteCardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public DeleteCardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// Its caption "Remove" is the same as the remove-link command's, so the caption alone does
        /// not tell the two apart.
        /// </summary>
        public override string Caption => "Remove";

        public override string ImageName => "removecard";

        public override string SvgImageName => "TodoRemove";

        public override bool CanExecute()
        {
            return Control.IsTaskSelected;
        }

        public override void Execute()
        {
            Control.DeleteCard();
        }
    }
}
