/*
 * Command captioned Move Down, with the Next icon, that calls MoveTaskDown on the control; it is
 * enabled only while the control's CanMoveDown flag is true.
 */
namespace QuabeRa.Gantt.Commands
{
    public class MoveTaskDownCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public MoveTaskDownCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Move Down";

        public override string SvgImageName => "Next";

        public override bool CanExecute()
        {
            return Control.CanMoveDown;
        }

        public override void Execute()
        {
            Control.MoveTaskDown();
        }
    }
}
