namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Toolbar command that removes the selected task; it is only enabled while a task is selected
    /// in the view model.
    /// </summary>
    public class DeleteTaskCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public DeleteTaskCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Remove";

        public override string SvgImageName => "TodoRemove";

        public override bool CanExecute()
        {
            return Control.IsTaskSelected;
        }

        /// <summary>
        /// Dependency removal; HideWhenDisabled makes the button vanish rather than grey out when
        /// no dependency is selected.
        /// </summary>
        public override void Execute()
        {
            Control.RemoveTask();
        }
    }
}
