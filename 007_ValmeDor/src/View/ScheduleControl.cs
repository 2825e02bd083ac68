using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The exchanger's fabrication schedule: the delivery weeks and the schedule's values.
    /// </summary>
    public class ScheduleControl : XtraUserControl
    {
        private readonly PropertyGrid _scheduleGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };

        public ScheduleControl()
        {
            Controls.Add(_scheduleGrid);
        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            this.ExecuteOnOutputUpdated(exchViewModel, () => _scheduleGrid.SelectedObject = exchViewModel.ScheduleViewModel);
        }
    }
}
