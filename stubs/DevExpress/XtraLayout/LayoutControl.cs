// Stand-in for DevExpress, which no registry serves: a panel whose controls stay where the designer placed them; it writes the caption of each item of its root
// group (and of the groups inside it) to the left of the item's control.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, IStyleController
    {
        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root != null)
                PaintCaptions(Root, e.Graphics);
        }

        private void PaintCaptions(LayoutControlGroup group, Graphics graphics)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutControlGroup inner)
                    PaintCaptions(inner, graphics);
                else if (item is LayoutControlItem controlItem && controlItem.Control != null && controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text))
                {
                    var font = controlItem.AppearanceItemCaption.Font;
                    var size = graphics.MeasureString(controlItem.Text, font);
                    var control = controlItem.Control.Bounds;
                    var at = control.Left - size.Width - 4 >= 0
                        ? new PointF(control.Left - size.Width - 4, control.Top + (control.Height - size.Height) / 2)
                        : new PointF(control.Left, control.Top - size.Height - 2);
                    using (var brush = new SolidBrush(ForeColor))
                        graphics.DrawString(controlItem.Text, font, brush, at);
                }
            }
        }
    }
}
