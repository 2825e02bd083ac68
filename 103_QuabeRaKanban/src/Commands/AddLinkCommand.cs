/*
 * Describes an add-link command: it reports enablement from whether a task is selected on Control
 * and, when run, hands off to Control.AddLink.
 */
using QuabeRa.Commands;
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class AddLinkCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public AddLinkCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
            
        }

        /// <summary>
        /// Separate raster and SVG image keys are given, and they differ in spelling and case.
        /// </summary>
        public override string ImageName => "addlink";

        public override string SvgImageName => "AddHyperlink";

        public override string Caption => "Add";

        public override bool CanExecute()
        {
            return Control.IsTaskSelected;
        }

        public override void Execute()
        {
            Control.AddLink();
        }
    }
}
