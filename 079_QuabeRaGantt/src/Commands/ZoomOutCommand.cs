namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Zooms the chart out by one step of its time ruler.
    /// </summary>
    public class ZoomOutCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public ZoomOutCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Zoom Out";

        public override string SvgImageName => "ZoomOut";

        public override void Execute()
        {
            Control.ZoomOut();
        }
    }
}
