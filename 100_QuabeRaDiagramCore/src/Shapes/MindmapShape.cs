/*
 * Mind-map node with two named connectors, left and right. Their positions can be set through the
 * LeftConnector and RightConnector properties or through matching attached dependency properties,
 * whose change callbacks copy each new value onto the connector's offset. Each shape gets a GUID
 * string as its ShapeId on construction. Serialize and Deserialize carry that id under its own
 * tag, so a node keeps its identity across a save and load. Clone builds a fresh node that copies
 * the visual settings and the topic style and type.
 */
using System;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Shapes
{
    public class MindmapShape : ShapeBase, ICloneable
    {
        private const string leftConnector = "connectorLeft";

        private const string rightConnector = "connectorRight";

        /// <summary>
        /// Setting the attached value, for instance from XAML or a binding, runs the callback,
        /// which writes the value to the left connector's offset. The default is (0.4, 0.5).
        /// </summary>
        public static readonly DependencyProperty LeftConnectorProperty =
        DependencyProperty.RegisterAttached("LeftConnector", typeof(Point),
        typeof(MindmapShape), new FrameworkPropertyMetadata(new Point(0.4, 0.5), OnLeftConnectorChanged));

        public static readonly DependencyProperty RightConnectorProperty =
        DependencyProperty.RegisterAttached("RightConnector", typeof(Point),
        typeof(MindmapShape), new FrameworkPropertyMetadata(new Point(0.4, 0.5), OnRightConnectorChanged));

        private const string ShapeIdTag = "ShapeId";

        public string ShapeId { get; set; }

        private static void OnLeftConnectorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MindmapShape)d).LeftConnector = (Point)e.NewValue;
        }

        private static void OnRightConnectorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MindmapShape)d).RightConnector = (Point)e.NewValue;
        }

        public MindmapShape()
        {
            // Offsets are relative to the shape's bounds. (0.4, 0.5) sits 40% across and halfway
            // down, and (0.6, 0.5) sits 60% across, so the two start just either side of the
            // centre.
            this.Connectors.Add(new RadDiagramConnector() { Name = leftConnector, Offset = new Point(0.4 , 0.5) });
            this.Connectors.Add(new RadDiagramConnector() { Name = rightConnector, Offset = new Point(0.6 , 0.5) });
            this.UseGlidingConnector = true;
            this.ShapeId = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Moves both the left and the right connector to the same offset.
        /// </summary>
        public void SetConnections(Point point)
        {
            this.Connectors.FirstOrDefault(c => c.Name == leftConnector).Offset = point;
            this.Connectors.FirstOrDefault(c => c.Name == rightConnector).Offset = point;
        }

        /// <summary>
        /// Reads and writes go to the connector found by name, so they need the two connectors
        /// added in the constructor to still be present.
        /// </summary>
        public Point LeftConnector
        {
            get { return this.Connectors[leftConnector].Offset; }
            set { this.Connectors[leftConnector].Offset = value; }
        }

        public Point RightConnector
        {
            get { return this.Connectors[rightConnector].Offset; }
            set { this.Connectors[rightConnector].Offset = value; }
        }

        public override SerializationInfo Serialize()
        {
            var info = base.Serialize();
            info[ShapeIdTag] = ShapeId;
            return info;
        }

        public override void Deserialize(SerializationInfo info)
        {
            base.Deserialize(info);
            // Data without the tag keeps the GUID created in the constructor.
            if (info[ShapeIdTag] != null)
            {
                this.ShapeId = info[ShapeIdTag].ToString();
            }
        }

        /// <summary>
        /// This hides the base Clone rather than overriding it. A call through a ShapeBase
        /// reference runs the base method, while a call through ICloneable runs this one, because
        /// the class lists that interface again. The copy keeps the new ShapeId that its
        /// constructor generated and the constructor's default connector offsets, not this shape's.
        /// </summary>
        public new object Clone()
        {
            var shape = new MindmapShape()
            {
                Style = this.Style,
                Background = this.Background,
                BorderBrush = this.BorderBrush,
                Position = this.Position,
                Width = this.Width,
                Height = this.Height,
                Effect = this.Effect,
                Geometry = this.Geometry,
                UseDefaultConnectors = false,
                UseGlidingConnector = true,
                GlidingStyle = GlidingStyle.Ellipse,
                TopicStyle = this.TopicStyle,
                TopicType = this.TopicType
            };

            return shape;
        }
    }
}
