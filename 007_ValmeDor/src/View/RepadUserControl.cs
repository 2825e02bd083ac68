/*
 * Hosts width and thickness measurable editors on the inherited part control; BindData passes the
 * part view model to the base class, then binds each editor to named properties.
 */
using ValmeDor.ViewModels;
using System.Windows.Forms;

namespace ValmeDor.View
{
    /// <summary>
    /// Repad User Control
    /// </summary>
    public partial class RepadUserControl : PartUserControl
    {
        /// <summary>
        /// Repad User Control
        /// </summary>
        public RepadUserControl()
        {
            InitializeComponent();
        }

        /// <see cref="PartUserControl.BindData(PartViewModel, ExchViewModel)"/>
        public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel = null)
        {
            base.BindData(partViewModel, exchViewModel);

            // Property names are passed as strings, so they must match the view model's properties
            // exactly.
            this.ThicknessEdit.BindData("ThicknessInput", "ThicknessUom", "ThicknessCalc", partViewModel, false);
            this.WidthEdit.BindData("WidthInput", "ThicknessUom", "WidthCalc", partViewModel, false);
        }
    }
}
