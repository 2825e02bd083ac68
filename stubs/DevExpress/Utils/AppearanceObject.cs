// Stand-in for DevExpress, which no registry serves: colours, font and text options of an element; they keep what is set.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject : System.IDisposable
    {
        public void Dispose() { }

        public System.Drawing.ContentAlignment ImageAlign { get; set; }
        Font font;

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; }
        }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        /// <summary>Styles added to the font the element would have.</summary>
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Takes over the other appearance's settings.</summary>
        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            Font = source.Font;
            ForeColor = source.ForeColor;
            BackColor = source.BackColor;
            BorderColor = source.BorderColor;
            FontStyleDelta = source.FontStyleDelta;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.Trimming = source.TextOptions.Trimming;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
        }

        /// <summary>The colour painted: the one set, else the system's.</summary>
        public Color GetBackColor() => BackColor.IsEmpty ? SystemColors.Control : BackColor;

        public Color GetForeColor() => ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor;

        public StringFormat GetStringFormat()
        {
            var format = new StringFormat();
            format.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = TextOptions.VAlignment == VertAlignment.Center ? StringAlignment.Center : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Near;
            if (TextOptions.WordWrap == WordWrap.NoWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        public Brush GetForeBrush(GraphicsCache cache) => new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);

        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            if (!BackColor.IsEmpty) cache.FillRectangle(BackColor, bounds);
        }

        /// <summary>Draws the text in the bounds with this font, colour and text options.</summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = GetForeBrush(cache))
            using (var format = GetStringFormat())
            {
                if (TextOptions.Trimming == Trimming.EllipsisCharacter) format.Trimming = StringTrimming.EllipsisCharacter;
                cache.DrawString(text ?? "", Font, brush, bounds, format);
            }
        }
        public int FontSizeDelta { get; set; }
        public System.Drawing.Color BackColor2 { get; set; }
        public System.Drawing.Color ForeColor2 { get; set; }
        public ProgressAppearanceOptions ProgressOptions { get; } = new ProgressAppearanceOptions();

        /// <summary>Fills the bounds with the back colour.</summary>
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, System.Drawing.Rectangle bounds) => DrawBackground(cache, bounds);
        public Image Image { get; set; }
        public void Reset() { Font = null; ForeColor = BackColor = BorderColor = BackColor2 = ForeColor2 = Color.Empty; Image = null; }
    }
}
