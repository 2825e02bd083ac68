/*
 * Command captioned Outdent that calls OutdentTask on the control; it is the counterpart of
 * IndentTaskCommand and is enabled only while the control's CanOutdent flag is true.
 */
namespace QuabeRa.Gantt.Commands
{
    public class OutdentTaskCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public OutdentTaskCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Outdent";

        public override string SvgImageName => "Outdent";

        public override bool CanExecute()
        {
            return Control.CanOutdent;
        }

        public override void Execute()
        {
            Control.OutdentTask();
        }
    }
}
