using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The exchanger's greenhouse gas emissions, item by item.
    /// </summary>
    public class EmissionsOutputControl : XtraUserControl
    {
        private readonly DataGridView _emissionsGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public EmissionsOutputControl()
        {
            Controls.Add(_emissionsGrid);
        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            this.ExecuteOnOutputUpdated(exchViewModel, () => _emissionsGrid.DataSource = exchViewModel.GetEmissionsOutputItems());
        }
    }
}
