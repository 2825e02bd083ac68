using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The internals of a column: its trayed and packed sections, one row each; a row's
    /// double-click opens its section's form.
    /// </summary>
    public class ColumnInternalInputControl : XtraUserControl
    {
        private readonly DataGridView _sectionsGrid = new DataGridView { Dock = DockStyle.Fill };

        public ColumnInternalInputControl()
        {
            Controls.Add(_sectionsGrid);
        }

        public void BindControl(VesselViewModel vesselViewModel)
        {
            _sectionsGrid.DataSource = vesselViewModel.ColumnInternalViewModels;
            _sectionsGrid.CellDoubleClick += (s, a) =>
            {
                if (a.RowIndex >= 0)
                    OpenSectionForm(vesselViewModel.ColumnInternalViewModels[a.RowIndex], vesselViewModel).ShowDialog(this);
            };
        }

        /// <summary>The form that edits the given trayed or packed section.</summary>
        internal static Form OpenSectionForm(ColumnInternalViewModel section, VesselViewModel vesselViewModel)
        {
            if (section is TrayedSectionViewModel trayed)
            {
                var trayedForm = new TrayedSectionForm();
                trayedForm.BindData(trayed, vesselViewModel);
                return trayedForm;
            }
            var packedForm = new PackedSectionForm();
            packedForm.BindData((PackedSectionViewModel)section, vesselViewModel);
            return packedForm;
        }
    }
}
