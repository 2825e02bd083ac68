/*
 * Command captioned Note, with the Note icon, that calls ShowNote on the control; CanExecute
 * returns IsTaskSelected, so the command is disabled when no task is selected.
 */
using DevExpress.XtraGantt;

namespace QuabeRa.Gantt.Commands
{
    public class ShowTaskNoteCommand : GanttCommandControlBase<Interfaces.IGanttViewModel>
    {
        public ShowTaskNoteCommand(Interfaces.IGanttViewModel viewModel) : base(viewModel)
        {

        }

        public override string Caption => "Note";

        public override string SvgImageName => "Note";

        public override bool CanExecute()
        {
            return Control.IsTaskSelected;
        }

        public override void Execute()
        {
            Control.ShowNote();
        }
    }
}
