/*
 * Always-enabled command captioned Edit, with the Details icon; executing it simply forwards to
 * the control's Edit method, with no state check of its own.
 */
namespace QuabeRa.Gantt.Commands
{
    public class EditGanttCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public EditGanttCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Edit";

        public override string SvgImageName => "Details";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }
}
