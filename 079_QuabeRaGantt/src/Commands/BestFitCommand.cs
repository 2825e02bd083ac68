namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Fits the time ruler to the span from the first task's start to the last task's finish.
    /// </summary>
    public class BestFitCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public BestFitCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Best Fit";

        public override string SvgImageName => "BestFit";

        public override void Execute()
        {
            Control.BestFit();
        }
    }
}
