// Stand-in for DevExpress, which no registry serves: a chart; it draws the points of its first series as bars (horizontal when the diagram is rotated) under its first title, each labelled with its argument.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public ChartBorderOptions BorderOptions { get; } = new ChartBorderOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public new ChartPadding Padding { get; } = new ChartPadding();

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); foreach (var series in value) Series.Add(series); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Left - Padding.Right, Height - Padding.Top - Padding.Bottom);
            var title = Titles.FirstOrDefault();
            if (title != null)
            {
                var font = title.Font ?? Font;
                TextRenderer.DrawText(e.Graphics, title.Text ?? "", font, new Rectangle(area.X, area.Y, area.Width, font.Height + 4), title.TextColor.IsEmpty ? ForeColor : title.TextColor);
                area.Y += font.Height + 6;
                area.Height -= font.Height + 6;
            }
            var points = Series.FirstOrDefault()?.Points.ToList();
            if (points == null || points.Count == 0 || area.Width <= 0 || area.Height <= 0) return;
            double max = Math.Max(points.Max(p => p.NumericalValue), 1e-9);
            bool rotated = (Diagram as XYDiagram)?.Rotated ?? false;
            int count = points.Count;
            for (int i = 0; i < count; i++)
            {
                double share = Math.Max(0, points[i].NumericalValue) / max;
                Rectangle bar, label;
                if (rotated)
                {
                    int rowHeight = area.Height / count;
                    int labelWidth = area.Width / 3;
                    label = new Rectangle(area.X, area.Y + i * rowHeight, labelWidth, rowHeight);
                    bar = new Rectangle(area.X + labelWidth, area.Y + i * rowHeight + 2, (int)((area.Width - labelWidth) * share), Math.Max(1, rowHeight - 4));
                }
                else
                {
                    int columnWidth = area.Width / count;
                    int labelHeight = Font.Height * 2;
                    label = new Rectangle(area.X + i * columnWidth, area.Bottom - labelHeight, columnWidth, labelHeight);
                    int height = (int)((area.Height - labelHeight) * share);
                    bar = new Rectangle(area.X + i * columnWidth + 2, area.Bottom - labelHeight - height, Math.Max(1, columnWidth - 4), height);
                }
                e.Graphics.FillRectangle(Brushes.SteelBlue, bar);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(points[i].Argument), Font, label, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter);
            }
        }
    }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class ChartBorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public class ChartPadding
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        public void AddRange(Series[] series)
        {
            foreach (var item in series) Add(item);
        }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles)
        {
            foreach (var title in titles) Add(title);
        }
    }
}
