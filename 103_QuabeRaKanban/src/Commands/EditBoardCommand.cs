/*
 * Describes an edit-board command that is always enabled and calls Control.Edit when run.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class EditBoardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public EditBoardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
            
        }

        /// <summary>
        /// "Edit" is also the edit-card command's caption; the image keys ("edit" versus
        /// "editcard") are what differ.
        /// </summary>
        public override string Caption => "Edit";
        public override string ImageName => "edit";

        public override string SvgImageName => "Details";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }
}
