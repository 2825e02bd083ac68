namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Zooms the chart in by one step of its time ruler.
    /// </summary>
    public class ZoomInCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public ZoomInCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Zoom In";

        public override string SvgImageName => "ZoomIn";

        public override void Execute()
        {
            Control.ZoomIn();
        }
    }
}
