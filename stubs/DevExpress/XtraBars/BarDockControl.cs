// Stand-in for DevExpress, which no registry serves: the edge of a form where bars dock, on a WinForms Control; once on screen it shows its manager's visible bars docked at its edge, a tool strip for each dock row, and takes their size.
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraBars.BarManager Manager { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowBars();
        }

        /// <summary>Whether the bar docks here: its dock style is this control's edge.</summary>
        protected virtual bool Holds(Bar bar) => bar.DockStyle != BarDockStyle.Standalone && bar.DockStyle.ToString() == Dock.ToString();

        protected virtual bool IsVerticalDock => Dock == DockStyle.Left || Dock == DockStyle.Right;

        /// <summary>Shows the bars, by dock row and then column: each row a tool strip (the bars of a row apart by a
        /// separator) whose entries show the bars' item links in order (BarItemStrip); the control is as high, or as wide
        /// on a side, as its rows.</summary>
        void ShowBars()
        {
            if (Manager == null) return;
            foreach (var shown in Controls.OfType<ToolStrip>().ToList()) shown.Dispose();
            bool vertical = IsVerticalDock;
            int size = 0;
            foreach (var row in Manager.Bars.Where(b => b.Visible && Holds(b)).GroupBy(b => b.DockRow).OrderBy(r => r.Key))
            {
                var strip = new ToolStrip
                {
                    Dock = vertical ? DockStyle.Left : DockStyle.Top,
                    GripStyle = ToolStripGripStyle.Hidden,
                    LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow,
                };
                foreach (var bar in row.OrderBy(b => b.DockCol))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var link in bar.LinksPersistInfo)
                        BarItemStrip.AddEntries(strip.Items, link.Item, link, TextImageRelation.ImageBeforeText);
                }
                // Mono's tool strip lays its right-aligned items out again only when asked.
                strip.SizeChanged += (sender, e) => strip.PerformLayout();
                Controls.Add(strip);
                // The first row docks outermost.
                strip.BringToFront();
                size += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
            }
            if (vertical) Width = size;
            else Height = size;
        }
    }
}
