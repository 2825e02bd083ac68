/*
 * Always-enabled command captioned New that forwards to the control's New method; because
 * CanExecute returns true unconditionally, it stays available whatever is selected.
 */
namespace QuabeRa.Gantt.Commands
{
    public class NewGanttCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public NewGanttCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "New";

        public override string SvgImageName => "New";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.New();
        }
    }
}
