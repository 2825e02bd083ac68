/*
 * Binds the bolting editor's diameter, quantity and bolt-circle inputs to a part view model, after
 * the base control has bound its own data.
 */
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
  public partial class BoltingUserControl : PartUserControl
  {
    public BoltingUserControl()
    {
      // Creates the three edits, so it must run before BindData uses them.
      InitializeComponent();
    }

    public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
    {
      base.BindData(partViewModel, exchViewModel);
      this.diameterEdit.BindData("DiameterInput", "LengthU", "DiameterCalculated", partViewModel, false);
      // Quantity passes null where the two length fields pass "LengthU".
      this.quantityEdit.BindData("QuantityInput", null, "QuantityCalculated", partViewModel, false);
      this.boltCircleEdit.BindData("BoltCircleDiamterInput", "LengthU", "BoltCircleDiamterCalc", partViewModel, false);
    }
  }
}
