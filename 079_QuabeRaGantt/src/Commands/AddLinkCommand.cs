/*
 * Command captioned Add, with the AddHyperlink icon, that asks the view model's control to add a
 * link; it is enabled only while a task is selected.
 */
namespace QuabeRa.Gantt.Commands
{
    public class AddLinkCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public AddLinkCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }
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
