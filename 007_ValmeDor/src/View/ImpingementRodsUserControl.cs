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
            // Base binding runs first, before the three edits bind.
            base.BindData(partViewModel, exchViewModel);
            // Quantity gets no unit property, so it has no switchable unit; diameter and length
            // both use LengthUom, so switching either one's unit switches both.
            QuantityEdit.BindData(nameof(partViewModel.QuantityInput), null, nameof(partViewModel.QuantityCalc), partViewModel, false);
            DiameterEdit.BindData(nameof(partViewModel.DiameterInput), nameof(partViewModel.LengthUom), nameof(partViewModel.DiameterCalc), partViewModel, false);
            LengthEdit.BindData(nameof(partViewModel.LengthInput), nameof(partViewModel.LengthUom), nameof(partViewModel.LengthCalc), partViewModel, false);
        }
    }
}
