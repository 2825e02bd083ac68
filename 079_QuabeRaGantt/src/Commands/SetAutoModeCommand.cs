namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Schedules the project automatically: dependent tasks move with their predecessors.
    /// </summary>
    public class SetAutoModeCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public SetAutoModeCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Auto Schedule";

        public override string SvgImageName => "AutoSchedule";

        public override void Execute()
        {
            Control.SetScheduleMode(DevExpress.XtraGantt.ScheduleMode.Auto);
        }
    }
}
