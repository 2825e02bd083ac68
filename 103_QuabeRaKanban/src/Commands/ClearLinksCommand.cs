/*
 * Describes a clear-links command that is enabled only while Control reports HasLinks and, when
 * run, calls Control.ClearLinks.
 */
using QuabeRa.Commands;
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class ClearLinksCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public ClearLinksCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
            
        }

        public override string ImageName => "clearlinks";

        public override string SvgImageName => "ClearHyperlinks";

        public override string Caption => "Clear";

        /// <summary>
        /// Enablement depends on HasLinks, not on task selection as in the add-link command.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.HasLinks;
        }

        public override void Execute()
        {
            Control.ClearLinks();
        }
    }
}
