using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class TubesUserControl : PartUserControl
    {
        internal TubesUserControl()
        {
            InitializeComponent();

            // The combo lists Bar and Coil by their descriptions, in that order.
            ProductFormEdit.SetItems(new object[]
            {
                ProductForm.Bar.Description(), 
                ProductForm.Coil.Description()
            });
        }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            // The base binding runs first.
            base.BindData(partViewModel, exchViewModel);
            // Each edit binds three view-model properties: the entered value, its unit of measure
            // and the calculated value. Renaming any of these properties breaks the binding, since
            // they are passed by name.
            costPerLengthEdit.BindData(nameof(PartViewModel.PricePerLengthInput), nameof(PartViewModel.PricePerLengthUom), nameof(PartViewModel.PricePerLengthCalculated), partViewModel);
            weightPerLength.BindData(nameof(PartViewModel.WeightPerLengthInput), nameof(PartViewModel.WeightPerLengthUom), nameof(PartViewModel.WeightPerLengthCalculated), partViewModel);
            totalLengthEdit.BindData(nameof(PartViewModel.TotalPurchasedLengthInput), nameof(PartViewModel.TotalLengthPerExchUom), nameof(PartViewModel.TotalPurchasedLengthCalculated), partViewModel);
        }
    }
}
