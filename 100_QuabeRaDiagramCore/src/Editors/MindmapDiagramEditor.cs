using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;

namespace QuabeRa.Diagram.Core.Editors
{
    /// <summary>
    /// The mind-map editor: maps topics and their links to the diagram's shapes and connections, and lays a
    /// topic's children out beside it, on the side of the main topic it stands on, one below the other.
    /// </summary>
    public class MindmapDiagramEditor : DiagramEditorBase, IMindmapDiagram
    {
        private const double HorizontalSpacing = 60;
        private const double VerticalSpacing = 20;

        /// <summary>
        /// The selected shape, whether the selection is the shape itself or the topic it shows.
        /// </summary>
        public override IShape GetSelectedShape()
        {
            if (SelectedItem is IShape shape)
                return shape;
            return SelectedItem != null ? ContainerGenerator.ContainerFromItem(SelectedItem) as IShape : null;
        }

        public TopicItem GetNodeItem(IShape shape)
        {
            return ContainerGenerator.ItemFromContainer(shape) as TopicItem;
        }

        public IShape GetShape(TopicItem item)
        {
            return ContainerGenerator.ContainerFromItem(item) as IShape;
        }

        public IShape GetShape(Point position)
        {
            return Shapes.LastOrDefault(s => s.Bounds.Contains(position));
        }

        public IConnection GetConnection(TopicLinkItem link)
        {
            return ContainerGenerator.ContainerFromItem(link) as IConnection;
        }

        public TopicLinkItem GetLinkItem(IConnection connection)
        {
            return ContainerGenerator.ItemFromContainer(connection) as TopicLinkItem;
        }

        public IList<IShape> GetIncomingShapes(IShape shape)
        {
            return Connections.Where(c => c.Target == shape && c.Source != null).Select(c => c.Source).ToList();
        }

        public IList<IShape> GetOutgoingShapes(IShape shape)
        {
            return Connections.Where(c => c.Source == shape && c.Target != null).Select(c => c.Target).ToList();
        }

        /// <summary>
        /// Lays out every tree from its root (a shape no connection leads to).
        /// </summary>
        public void RefreshLayout()
        {
            foreach (IShape root in Shapes.Where(s => GetIncomingShapes(s).Count == 0).ToList())
                RefreshLayout(root, root);
        }

        /// <summary>
        /// Lays out the branch below shape; the side of root that shape stands on decides where its children go.
        /// </summary>
        public void RefreshLayout(IShape shape, IShape root)
        {
            IList<IShape> children = GetOutgoingShapes(shape);
            if (children.Count == 0)
                return;
            Rect bounds = shape.Bounds;
            bool left = shape != root && bounds.X + bounds.Width / 2 < root.Bounds.X + root.Bounds.Width / 2;
            double height = children.Sum(c => c.Bounds.Height) + VerticalSpacing * (children.Count - 1);
            double y = bounds.Y + bounds.Height / 2 - height / 2;
            foreach (IShape child in children)
            {
                double x = left ? bounds.X - HorizontalSpacing - child.Bounds.Width : bounds.Right + HorizontalSpacing;
                child.Position = new Point(x, y);
                y += child.Bounds.Height + VerticalSpacing;
                RefreshLayout(child, root);
            }
        }

        /// <summary>
        /// Lays out the branch below shape, from the root of its tree.
        /// </summary>
        public void RefreshLayout(IShape shape, bool updateChildrenDirection = false)
        {
            IShape root = shape;
            IList<IShape> parents;
            while ((parents = GetIncomingShapes(root)).Count > 0 && parents[0] != shape)
                root = parents[0];
            RefreshLayout(shape, root);
        }
    }
}
