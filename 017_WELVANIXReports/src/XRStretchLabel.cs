/*
 * Enlarges a report label's font just before printing so its text nearly fills the label's inner
 * area. Each print restores the font captured on the first print, then measures the text on a
 * screen graphics context and grows the font in half-point steps while it still fits the bounds
 * less padding.
 */
using System.Drawing;
using System.ComponentModel;
using System;
using DevExpress.XtraReports.UI;
using System.Drawing.Design;
using DevExpress.XtraReports.Serialization;

namespace WELVANIX.Reports
{
    /// <summary>
    /// A label which enlarges its font before printing so that its text
    /// fills the label's bounds.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(XRStretchLabel))]
    [DefaultProperty("Text")]
    public class XRStretchLabel : DevExpress.XtraReports.UI.XRLabel
    {
        /// <summary>
        /// Font held when the label first printed; every later print starts from it, so sizes do
        /// not build up across prints.
        /// </summary>
        private Font _defaultFont = null;

        public XRStretchLabel()
        {
        }

        protected override void SerializeProperties(XRSerializer serializer)
        {
            // Always call the base method first.
            base.SerializeProperties(serializer);
        }

        protected override void DeserializeProperties(XRSerializer serializer)
        {
            // Always call the base method first.
            base.DeserializeProperties(serializer);

        }

        protected override void OnBeforePrint(System.ComponentModel.CancelEventArgs e)
        {
            if (_defaultFont == null)
                _defaultFont = (Font)this.Font;

            float mul;
            // Screen graphics context used only for measuring; both return paths dispose it.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            // mul turns measured inches or millimeters into report units: text 0.5 inch high
            // counts as 50 hundredths.
            if (this.RootReport.ReportUnit == (ReportUnit)ReportUnit.HundredthsOfAnInch)
            {
                g.PageUnit = GraphicsUnit.Inch;
                mul = 100;
            }
            else
            {
                g.PageUnit = GraphicsUnit.Millimeter;
                mul = 10;
            }


            this.Font = (DevExpress.Drawing.DXFont)_defaultFont;
            // Empty text keeps the restored default font.
            if (this.Text == "")
            {
                g.Dispose();

                base.OnBeforePrint(e);
                return;
            }


            SizeF size = g.MeasureString(this.Text, (Font)this.Font);

            // Both height and width must still fit; the loop ends once either measured dimension
            // reaches the inner size.
            while (size.Height * mul < Bounds.Height - (Padding.Top + Padding.Bottom) && size.Width * mul < Bounds.Width - (Padding.Left + Padding.Right))
            {
                this.Font = new DevExpress.Drawing.DXFont(Font.Name, Font.SizeInPoints + .5f, Font.Style);
                size = g.MeasureString(this.Text, (Font)this.Font);
            }

            g.Dispose();

            base.OnBeforePrint(e);
        }

    }
}
