namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Opens the resource list; always enabled, since resources belong to the project rather than
    /// to any task.
    /// </summary>
    public class ShowResourcesCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public ShowResourcesCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Resources";

        public override string SvgImageName => "Person";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.ShowResources();
        }
    }
}
