// Stand-in for DevExpress, which no registry serves: the narrow strip at a form's side that stands for an auto-hidden dock panel, showing its caption.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer : Control
    {
        internal AutoHideContainer(DockPanel panel)
        {
            Panel = panel;
            Dock = panel.Dock == DockingStyle.Right ? DockStyle.Right : DockStyle.Left;
            Width = 24;
        }

        internal DockPanel Panel { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var format = new StringFormat(StringFormatFlags.DirectionVertical))
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Panel.Text ?? "", Font, brush, new RectangleF(2, 4, Width - 4, Height - 8), format);
        }
    }
}
