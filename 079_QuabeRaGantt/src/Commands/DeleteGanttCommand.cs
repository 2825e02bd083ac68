/*
 * Always-enabled command captioned Delete that calls the control's Delete method; CanExecute
 * returns true unconditionally, so the command itself places no guard in front of Delete.
 */
namespace QuabeRa.Gantt.Commands
{
    public class DeleteGanttCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public DeleteGanttCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Delete";

        public override string SvgImageName => "Delete";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }
}
