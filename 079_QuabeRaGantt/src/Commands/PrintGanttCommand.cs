/*
 * Always-enabled command captioned Print that calls Print on the view model's control; it places
 * no condition on the current selection or on the save state.
 */
namespace QuabeRa.Gantt.Commands
{
    public class PrintGanttCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public PrintGanttCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Print";

        public override string SvgImageName => "Print";

        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Print();
        }
    }
}
