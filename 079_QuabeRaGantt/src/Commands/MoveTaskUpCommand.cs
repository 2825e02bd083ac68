/*
 * Command captioned Move Up, with the Previous icon, that calls MoveTaskUp on the control; it is
 * enabled only while the control's CanMoveUp flag is true.
 */
namespace QuabeRa.Gantt.Commands
{
    public class MoveTaskUpCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public MoveTaskUpCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Move Up";

        public override string SvgImageName => "Previous";

        public override bool CanExecute()
        {
            return Control.CanMoveUp;
        }

        public override void Execute()
        {
            Control.MoveTaskUp();
        }
    }
}
