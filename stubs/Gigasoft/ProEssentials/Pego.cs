// Stand-in for Gigasoft ProEssentials, which no registry serves: the graph control; its property groups keep what is set, and ReinitializeResetImage works out the y-axis range of its data. It draws no chart: the control shows its titles.
using System.Windows.Forms;

namespace Gigasoft.ProEssentials
{
    public class Pego : Control
    {
        public Pego()
        {
            PeFunction = new PeFunction(this);
        }

        public PeData PeData { get; } = new PeData();
        public PeString PeString { get; } = new PeString();
        public PeAnnotation PeAnnotation { get; } = new PeAnnotation();
        public PeColor PeColor { get; } = new PeColor();
        public PeFont PeFont { get; } = new PeFont();
        public PeGrid PeGrid { get; } = new PeGrid();
        public PeLegend PeLegend { get; } = new PeLegend();
        public PeConfigure PeConfigure { get; } = new PeConfigure();
        public PePlot PePlot { get; } = new PePlot();
        public PeTable PeTable { get; } = new PeTable();
        public PeUserInterface PeUserInterface { get; } = new PeUserInterface();
        public PeFunction PeFunction { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(PeColor.Desk.IsEmpty ? BackColor : PeColor.Desk);
            TextRenderer.DrawText(e.Graphics, PeString.MainTitle + System.Environment.NewLine + PeString.SubTitle, Font, ClientRectangle, ForeColor);
        }
    }
}
