using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// Tints the picture of an image shape: each colour picked takes its hue and saturation to the picture.
    /// </summary>
    public class ImageColorForm : XtraForm
    {
        private readonly ColorDialog colorDialog = new ColorDialog { FullOpen = true };

        public ImageColorForm()
        {
            Text = "Picture Colour";
            Width = 280;
            Height = 110;
            StartPosition = FormStartPosition.CenterParent;
            var pick = new SimpleButton { Text = "Pick a colour...", Dock = DockStyle.Top };
            pick.Click += (s, e) => PickColor();
            var close = new SimpleButton { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(pick);
            Controls.Add(close);
            AcceptButton = close;
        }

        public IImageShape Shape { get; set; }

        private void PickColor()
        {
            if (Shape != null && colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                System.Drawing.Color c = colorDialog.Color;
                Shape.ChangeColor(System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B));
            }
        }
    }
}
