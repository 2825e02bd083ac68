/*
 * Command captioned Indent that calls IndentTask on the control; whether it is enabled depends
 * entirely on the control's CanIndent flag, which is read on every CanExecute call.
 */
namespace QuabeRa.Gantt.Commands
{
    public class IndentTaskCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public IndentTaskCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Indent";

        public override string SvgImageName => "Indent";

        public override bool CanExecute()
        {
            return Control.CanIndent;
        }

        public override void Execute()
        {
            Control.IndentTask();
        }
    }
}
