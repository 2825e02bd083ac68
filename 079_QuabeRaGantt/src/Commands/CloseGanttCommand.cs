/*
 * Always-enabled command captioned Close, with the Close icon, that forwards to the control's
 * Close method; apart from member order it is identical to CloseCommand.
 */
namespace QuabeRa.Gantt.Commands
{
    public class CloseGanttCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public CloseGanttCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Close";

        public override string SvgImageName => "Close";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Close();
        }
    }
}
