namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Schedules the project manually: task dates stay as they are set.
    /// </summary>
    public class SetManualModeCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public SetManualModeCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Manual Schedule";

        public override string SvgImageName => "ManualSchedule";

        public override void Execute()
        {
            Control.SetScheduleMode(DevExpress.XtraGantt.ScheduleMode.Manual);
        }
    }
}
