/*
 * Declares mind-map diagram operations that map model topics and links to their shapes and
 * connections and back. Shapes can also be found by selection or position. The contract lists the
 * incoming and outgoing neighbours of a shape, adds or removes shapes and connections, and re-runs
 * layout for the whole map or from a given shape.
 */
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Models;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IMindmapDiagram
    {
        bool ReadOnly { get; set; }

        TopicItem GetNodeItem(IShape shape);

        IShape GetShape(TopicItem item);

        IShape GetSelectedShape();

        IShape GetShape(Point position);

        IConnection GetConnection(TopicLinkItem link);

        TopicLinkItem GetLinkItem(IConnection connection);

        IList<IShape> GetIncomingShapes(IShape shape);

        IList<IShape> GetOutgoingShapes(IShape shape);

        /// <summary>
        /// isUndoable defaults to false on AddConnection, AddShape and RemoveConnection, so callers
        /// must pass true explicitly to opt in.
        /// </summary>
        IConnection AddConnection(IConnection connection, bool isUndoable = false);

        void RefreshLayout();

        void RefreshLayout(IShape shape, IShape root);

        void RefreshLayout(IShape shape, bool updateChildrenDirection = false);

        IGraphSource GraphSource { get; set; }

        IServiceLocator ServiceLocator { get; }

        IShape AddShape(IShape shape, Point? position = null, bool isUndoable = false);

        void RemoveConnection(IConnection connection, bool isUndoable = false);
    }
}
