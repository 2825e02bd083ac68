using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The code materials of the parts in the estimate: each part with its material and product
    /// form.
    /// </summary>
    public class CodeMaterialsControl : XtraUserControl
    {
        private readonly DataGridView _materialsGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public CodeMaterialsControl()
        {
            Controls.Add(_materialsGrid);
        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            this.ExecuteOnOutputUpdated(exchViewModel, () =>
                _materialsGrid.DataSource = exchViewModel.PartsIncludedInEstimate
                    .Select(x => new { Part = x.Name, Material = x.MaterialNameCalc, ProductForm = x.ProductForm }).ToList());
        }
    }
}
