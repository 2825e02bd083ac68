using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using DevExpress.XtraEditors;
using QuabeRa.Modules.Diagram.Controls;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// Picks a solid or gradient fill in the colour box.
    /// </summary>
    public class ColorGradientForm : XtraForm
    {
        private readonly GradientColorControl colorControl = new GradientColorControl();

        public ColorGradientForm()
        {
            Text = "Fill";
            Width = 360;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = colorControl });
            Controls.Add(DialogButtons.Create(this));
        }

        public Brush GradientBrush
        {
            get { return colorControl.GradientBrush; }
            set { colorControl.GradientBrush = value; }
        }
    }
}
