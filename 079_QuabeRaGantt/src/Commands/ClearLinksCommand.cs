/*
 * Command captioned Clear that calls ClearLinks on the view model's control; it is enabled only
 * while the control reports HasLinks, so an empty link list disables it.
 */
namespace QuabeRa.Gantt.Commands
{
    public class ClearLinksCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public ClearLinksCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string SvgImageName => "ClearHyperlinks";

        public override string Caption => "Clear";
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
