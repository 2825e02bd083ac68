// Stand-in for Telerik UI for WPF, which no registry serves: a connection drawn between two shapes, with its route.
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls
{
    public class RadDiagramConnection : RadDiagramItem, IConnection
    {
        public static readonly DependencyProperty IsAutoUpdateSuppressedProperty = DependencyProperty.RegisterAttached("IsAutoUpdateSuppressed", typeof(bool), typeof(RadDiagramConnection), new PropertyMetadata(false));

        public static void SetIsAutoUpdateSuppressed(RadDiagramConnection connection, bool value) => connection.SetValue(IsAutoUpdateSuppressedProperty, value);

        public IShape Source { get; set; }

        public IShape Target { get; set; }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

        public string SourceConnectorPosition { get; set; }

        public string TargetConnectorPosition { get; set; }

        public CapType TargetCapType { get; set; }

        public Size TargetCapSize { get; set; }

        /// <summary>The line through the end points and the route points between them.</summary>
        public System.Windows.Media.Geometry Geometry
        {
            get
            {
                var figure = new System.Windows.Media.PathFigure { StartPoint = StartPoint };
                foreach (Point point in ConnectionPoints)
                    figure.Segments.Add(new System.Windows.Media.LineSegment(point, true));
                figure.Segments.Add(new System.Windows.Media.LineSegment(EndPoint, true));
                return new System.Windows.Media.PathGeometry(new[] { figure });
            }
        }

        public ConnectionType ConnectionType { get; set; }

        public double BezierTension { get; set; } = 1;

        public bool IsModified { get; set; }

        public IList<Point> ConnectionPoints { get; } = new List<Point>();

        public IList<IConnectionEditPoint> ManipulationPoints { get; } = new List<IConnectionEditPoint>();

        public override Rect Bounds => new Rect(StartPoint, EndPoint);

        /// <summary>Takes the ends from the attached shapes' centres.</summary>
        public void Update(bool isManipulating = false)
        {
            if (Source != null)
                StartPoint = Center(Source.Bounds);
            if (Target != null)
                EndPoint = Center(Target.Bounds);
        }

        private static Point Center(Rect rect) => new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
    }
}
