/*
 * Editor panel for an elliptical head part: the constructor fills the joint-efficiency choices,
 * and BindData connects each editor to named properties of the given part view model after the
 * base class binding runs.
 */
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class EllipticalHeadUserControl : PartUserControl
    {
        public EllipticalHeadUserControl()
        {
            InitializeComponent();
            // An empty string is offered as the first choice, ahead of the three numeric
            // efficiencies.
            JointEfficiencyEdit.SetItems(new object[] { string.Empty, 1, 0.85, 0.7 });
        }

        public override void BindData(PartViewModel part, ExchViewModel exchViewModel)
        {
            base.BindData(part, exchViewModel);
            // This editor binds one property with no calculated counterpart, and the designer
            // makes it read-only.
            RequiredThicknessEdit.BindData("PressureThickness", "ThicknessUom", part, false);
            // Each remaining editor pairs an input property with a calculated one, and all of
            // them, diameters included, take their unit from ThicknessUom.
            ThicknessEdit.BindData("MinimumThicknessInput", "ThicknessUom",
                "MinimumThicknessCalculated", part, false);
            StraightFlangeEdit.BindData("StraightFlangeInput", "ThicknessUom",
                "StraightFlangeCalculated", part, false);
            InsideDiameterEdit.BindData("InsideDiameterInput", "ThicknessUom",
                "InsideDiameterCalculated", part, false);
            OutsideDiameterEdit.BindData("OutsideDiameterInput", "ThicknessUom",
                "OutsideDiameterCalculated", part, false);
            JointEfficiencyEdit.BindData("JointEfficiencyInput", "JointEfficiencyCalculated", part, false);
        }
    }
}
