namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Adds a task at the end of the project's top-level tasks.
    /// </summary>
    public class AddTaskCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public AddTaskCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Add Task";

        public override string SvgImageName => "AddTask";

        public override void Execute()
        {
            Control.AddTask();
        }
    }
}
