/*
 * Describes a print-board command that is always enabled and calls Control.Print when run; any
 * printing behaviour lives on Control, not here.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class PrintBoardCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public PrintBoardCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Print";

        public override string ImageName => "print";

        public override string SvgImageName => "Print";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Print();
        }
    }
}
