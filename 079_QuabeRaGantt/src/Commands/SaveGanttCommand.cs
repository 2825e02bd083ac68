/*
 * Command captioned Save, enabled only while the control reports NeedSave; Execute always calls
 * CheckForEdit and then Save on the control, in that order.
 */
namespace QuabeRa.Gantt.Commands
{
    public class SaveGanttCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public SaveGanttCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Save";

        public override string SvgImageName => "Save";

        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            Control.CheckForEdit();
            Control.Save();
        }
    }
}
