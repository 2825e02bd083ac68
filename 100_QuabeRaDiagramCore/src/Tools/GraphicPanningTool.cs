/*
 * Panning that keeps the viewport inside PanAllowedArea. MouseDown records the pointer and
 * Graph.Viewport. While active, each MouseMove clamps the drag offset so the starting viewport,
 * shifted by it, stays within the area. It then rewrites e.Point before the base PanningTool pans.
 */
using System;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Tools
{
    public class GraphicPanningTool : PanningTool
    {
        private Point startPoint;
        private Rect startViewport;

        public Rect PanAllowedArea { get; set; }

        public override bool MouseDown(PointerArgs e)
        {
            // Limits are measured from where this drag began, not from the moving viewport.
            startViewport = Graph.Viewport;
            this.startPoint = e.Point;
            return base.MouseDown(e);
        }

        public override bool MouseMove(PointerArgs e)
        {
            if (this.IsActive)
            {
                // The offsets are positive when dragging left or up, which shifts the view right
                // or down.
                double dx = this.startPoint.X - e.Point.X;
                double dy = this.startPoint.Y - e.Point.Y;
                // Edge gaps are in diagram units and the offsets in screen units, hence the
                // multiply by Zoom; with Zoom 2, area Right 1000 and viewport Right 900, dx is
                // capped at 200.
                dx = Math.Min(dx, (PanAllowedArea.Right - startViewport.Right) * Graph.Zoom);
                dx = Math.Max(dx, (PanAllowedArea.Left - startViewport.Left) * Graph.Zoom);
                dy = Math.Min(dy, (PanAllowedArea.Bottom - startViewport.Bottom) * Graph.Zoom);
                dy = Math.Max(dy, (PanAllowedArea.Top - startViewport.Top) * Graph.Zoom);
                // Rebuilding the point from the clamped offsets makes the base pan as if the
                // pointer had stopped at the limit.
                e.Point = new Point(startPoint.X - dx, startPoint.Y - dy);
            }
            return base.MouseMove(e);
        }
    }
}
