/*
 * Describes a remove-link command whose enablement follows Control.IsLinkSelected, a link
 * selection, rather than the task selection the add-link command checks; Execute calls
 * Control.RemoveLink.
 */
using QuabeRa.Commands;
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class RemoveLinkCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public RemoveLinkCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
            
        }

        public override string ImageName => "removelink";

        public override string SvgImageName => "RemoveHyperlink";

        public override string Caption => "Remove";

        public override bool CanExecute()
        {
            return Control.IsLinkSelected;
        }

        public override void Execute()
        {
            Control.RemoveLink();
        }
    }
}
