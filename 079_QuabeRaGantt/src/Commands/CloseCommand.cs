/*
 * Always-enabled command captioned Close, with the Close icon, that forwards to the control's
 * Close method; its caption, icon and behaviour match those of CloseGanttCommand.
 */
namespace QuabeRa.Gantt.Commands
{
    public class CloseCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public CloseCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string SvgImageName => "Close";
        public override string Caption => "Close";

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
