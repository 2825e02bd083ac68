using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The sections of a column: trayed and packed sections and transitions, one row each.
    /// </summary>
    public class ColumnInternalInputControl : XtraUserControl
    {
        private readonly DataGridView _sectionsGrid = new DataGridView { Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public ColumnInternalInputControl()
        {
            Controls.Add(_sectionsGrid);
        }

        public void BindControl(VesselViewModel vesselViewModel)
        {
            _sectionsGrid.DataSource = vesselViewModel.VesselSectionViewModels;
        }
    }
}
