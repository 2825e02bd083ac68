/*
 * Adds a ring-type drop-down and a thickness editor to PartUserControl: the constructor fills
 * drop-downs and aligns editors, then BindData ties both editors to part view model properties
 * after the base binding.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class FloatingHeadBackingRingUserControl : PartUserControl
    {
        public FloatingHeadBackingRingUserControl()
        {
            InitializeComponent();

            // Gives each editor in flowLayoutPanel1 the 106 offset also set on typeEdit and
            // ThicknessEdit, so columns align.
            foreach (Controls.IMeasurableEditor ctrl in this.flowLayoutPanel1.Controls)
                ctrl.EditorOffset = 106;

            // The leading empty string offers a blank choice before Tube and Rod.
            ProductFormEdit.SetItems(new object[] { string.Empty,
                    ProductForm.Tube.Description(),
                    ProductForm.Rod.Description()});

            this.typeEdit.SetItems(new object[] {
                FloatingHeadBackingRingType.Angled.Description(),
                FloatingHeadBackingRingType.Straight.Description()});
        }

        public ExchViewModel ExchViewModel { get; set; }

        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
        {
            base.BindData(partViewModel, exchViewModel);

            ThicknessEdit.BindData("ThicknessInput", "LengthU", "ThicknessCalculated", partViewModel, false);
            typeEdit.BindData("RingTypeInput", partViewModel, false);
        }
    }
}
