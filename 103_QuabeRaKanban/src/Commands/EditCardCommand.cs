/*
 * Describes an edit-card command, enabled only while a task is selected, whose Execute opens the
 * card through Control.OpenCard rather than a method named after editing.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class EditCardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public EditCardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Edit";

        public override string ImageName => "editcard";

        public override string SvgImageName => "TodoEdit";

        public override bool CanExecute()
        {
            return Control.IsTaskSelected;
        }

        public override void Execute()
        {
            Control.OpenCard();
        }
    }
}
