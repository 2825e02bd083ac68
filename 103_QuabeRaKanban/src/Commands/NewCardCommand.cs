/*
 * Describes a new-card command that is always enabled, even with no task selected, and calls
 * Control.NewCard when run.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class NewCardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public NewCardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "New";

        public override string SvgImageName => "New";

        /// <summary>
        /// The raster key "newcard" is all that separates its images from the new-board command's.
        /// </summary>
        public override string ImageName => "newcard";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.NewCard();
        }
    }
}
