using System.Windows.Forms;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// Input panel for a flat cover plate: its thickness beside the calculated one.
    /// </summary>
    public class FlatCoverPlateUserControl : PartUserControl
    {
        internal MeasurableTextEdit ThicknessEdit = new MeasurableTextEdit { CaptionText = "Thickness", EditorOffset = 122 };

        public FlatCoverPlateUserControl()
        {
            flowLayoutPanel1.Controls.Add(ThicknessEdit);
        }

        public override void BindData(PartViewModel part, ExchViewModel exchViewModel)
        {
            base.BindData(part, exchViewModel);
            ThicknessEdit.BindData(nameof(FlatCoverPlateViewModel.ThicknessInput), nameof(FlatCoverPlateViewModel.ThicknessUom), nameof(FlatCoverPlateViewModel.ThicknessCalculated), part);
        }
    }
}
