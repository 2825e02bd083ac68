using QuabeRa.Commands;

namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Base of the Gantt module's ribbon commands: each acts on the view model it is made with.
    /// </summary>
    public abstract class GanttCommandControlBase<T> : CommandControl<T> where T : class
    {
        protected GanttCommandControlBase(T viewModel) : base(viewModel)
        {
        }
    }
}
