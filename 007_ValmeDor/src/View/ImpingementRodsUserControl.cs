/*
 * Lays out three measurable edits inside the inherited input panel, then BindData runs the base
 * binding and ties each edit to an input, unit and calculated property of the part view model.
 */
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class ImpingementRodsUserControl : PartUserControl
    {
        public ImpingementRodsUserControl()
        {
            InitializeComponent();
        }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);
            // Quantity gets null for its unit property; diameter and length both use LengthUom.
            QuantityEdit.BindData(nameof(ImpingementRodViewModel.QuantityInput), null, nameof(ImpingementRodViewModel.QuantityCalc), partViewModel, false);
            DiameterEdit.BindData(nameof(ImpingementRodViewModel.DiameterInput), nameof(ImpingementRodViewModel.LengthUom), nameof(ImpingementRodViewModel.DiameterCalc), partViewModel, false);
            LengthEdit.BindData(nameof(ImpingementRodViewModel.LengthInput), nameof(ImpingementRodViewModel.LengthUom), nameof(ImpingementRodViewModel.LengthCalc), partViewModel, false);
        }
    }
}
