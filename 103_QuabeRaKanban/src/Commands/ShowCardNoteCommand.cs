/*
 * Describes a show-note command, enabled only while a task is selected, that calls
 * Control.ShowNote when run.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class ShowCardNoteCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public ShowCardNoteCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Note";
        public override string ImageName => "note";

        public override string SvgImageName => "Note";

        /// <summary>
        /// Same enablement rule as the edit-card and show-URL commands, so all three switch on and
        /// off together.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.IsTaskSelected;
        }

        public override void Execute()
        {
            Control.ShowNote();
        }
    }
}
