/*
 * Command captioned Remove, with the RemoveHyperlink icon, that calls RemoveLink on the control;
 * it is enabled only while the control reports that a link is selected.
 */
namespace QuabeRa.Gantt.Commands
{
    public class RemoveLinkCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public RemoveLinkCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }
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
