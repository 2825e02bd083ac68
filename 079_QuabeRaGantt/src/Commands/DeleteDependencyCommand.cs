/*
 * Command captioned Remove, with the Connection icon, that calls RemoveDependency on the control;
 * it is enabled only while a dependency is selected, and it is the only command here that sets
 * HideWhenDisabled to true.
 */
namespace QuabeRa.Gantt.Commands
{
    public class DeleteDependencyCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public DeleteDependencyCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Remove";

        public override string SvgImageName => "Connection";

        public override bool HideWhenDisabled => true;

        public override bool CanExecute()
        {
            return Control.IsDependencySelected;
        }

        public override void Execute()
        {
            Control.RemoveDependency();
        }
    }
}
