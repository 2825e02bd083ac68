/*
 * Describes a close-board command with a caption and raster and SVG image keys; CanExecute returns
 * true unconditionally, so the command is enabled regardless of board state.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class CloseBoardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public CloseBoardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Close";
        public override string ImageName => "close";

        public override string SvgImageName => "Close";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
        }
    }
}
