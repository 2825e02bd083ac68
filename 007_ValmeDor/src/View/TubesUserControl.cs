/*
 * Sets up the tube part editor: the constructor limits product form choices to bar and coil, and
 * BindData runs the base binding, then links three measurable editors to the part view model.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class TubesUserControl : PartUserControl
    {
        internal TubesUserControl()
        {
            InitializeComponent();

            ProductFormEdit.SetItems(new object[]
            {
                ProductForm.Bar.Description(), 
                ProductForm.Coil.Description()
            });
        }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);
            // Each editor gets three TubesViewModel property names (input, unit, calculated
            // value), resolved against partViewModel.
            costPerLengthEdit.BindData(nameof(TubesViewModel.PricePerLengthInput), nameof(TubesViewModel.PricePerLengthUom), nameof(TubesViewModel.PricePerLengthCalculated), partViewModel);
            weightPerLength.BindData(nameof(TubesViewModel.WeightPerLengthInput), nameof(TubesViewModel.WeightPerLengthUom), nameof(TubesViewModel.WeightPerLengthCalculated), partViewModel);
            // The unit property here is TotalLengthPerExchUom, not one named after
            // TotalPurchasedLength.
            totalLengthEdit.BindData(nameof(TubesViewModel.TotalPurchasedLengthInput), nameof(TubesViewModel.TotalLengthPerExchUom), nameof(TubesViewModel.TotalPurchasedLengthCalculated), partViewModel);
        }
    }
}
