using QuabeRa.Commands;

namespace QuabeRa.Schedule.Commands
{
    /// <summary>
    /// Base of the schedule module's ribbon commands: each acts on the view model it is made with.
    /// </summary>
    public abstract class ScheduleCommandControlBase<T> : CommandControl<T> where T : class
    {
        protected ScheduleCommandControlBase(T viewModel) : base(viewModel)
        {
        }
    }
}
