/*
 * Describes a new-board command that is always enabled and calls Control.New when run.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class NewBoardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public NewBoardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// Shares the caption "New" and the SVG key "New" with the new-card command; only the
        /// raster key differs.
        /// </summary>
        public override string Caption => "New";
        public override string ImageName => "new";

        public override string SvgImageName => "New";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.New();
        }
    }
}
