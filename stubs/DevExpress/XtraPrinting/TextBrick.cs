// Stand-in for DevExpress, which no registry serves: a brick that prints a text.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public class TextBrick : VisualBrick
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public HorzAlignment HorzAlignment { get; set; }
        public VertAlignment VertAlignment { get; set; }
        public BrickStringFormat StringFormat { get; set; }

        public override string ToString() => Text;
    }
}
