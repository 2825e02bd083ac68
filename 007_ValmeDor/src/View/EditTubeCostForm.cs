/*
 * Binds the price and thickness editors to the material's values and to the material set's units,
 * shows a fixed read-only tube OD, titles the form with the material name, and closes on the
 * button.
 */
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class EditTubeCostForm : XtraForm
    {
        public EditTubeCostForm(MaterialViewModel materialViewModel, MaterialSetViewModel materialSetViewModel)
        {
            // Must run first, because it creates the editors that the bindings below use.
            InitializeComponent();
            weldedTubePriceEdit.BindData("WeldedTubeCost", materialViewModel, false);
            weldedTubePriceEdit.BindUom("CostPerLengthUom", materialSetViewModel);

            seamlessTubePriceEdit.BindData("SeamlessTubeCost", materialViewModel, false);
            seamlessTubePriceEdit.BindUom("CostPerLengthUom", materialSetViewModel);

            tubeThicknessEdit.BindData("TubeThickness", materialViewModel, false);
            tubeThicknessEdit.BindUom("ThicknessUom", materialSetViewModel);
            DropDownLists.DisplayTubeBWG(tubeThicknessEdit);

            // The OD is not bound: 0.75 inch and 19.05 mm are the same length, since 0.75 × 25.4 =
            // 19.05.
            tubeODEdit.Editor.EditValue = materialSetViewModel.IsUSUnits ? 0.75 : 19.05;
            tubeODEdit.UomText = materialSetViewModel.IsUSUnits ? "inch" : "mm";

            labelControl1.Text = materialViewModel.Name + " Tubes";

            // This handler only closes the form.
            excelButton1.Click += (s, a) => Close();
        }
    }
}
