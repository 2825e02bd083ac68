/*
 * Keeps mindmap topic shapes, their parent links and per-node child counts in step with dragging,
 * adding, detaching and pasting on a Telerik RadDiagram. The constructor hooks the diagram's
 * dragging service and ItemsChanged. StartDragging records the single non-main topic under the
 * pointer in selectedShape. Dragging then highlights one valid drop target, and CompleteDragging
 * reattaches the recorded shape under that target and relayouts. Topic types cascade from parent
 * to child through SetTopicType, and each type change or copy is announced through EventPublisher.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Diagram.Core.Enums;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Utils.Events;

namespace QuabeRa.Diagram.Core.Services
{
    public class MindmapShapeService : IMindmapShapeService, IDisposable
    {
        /// <summary>
        /// The only stored dependency; diagram and mindmapDiagram re-read its DiagramEditor on
        /// every access rather than caching it.
        /// </summary>
        private IMindmapControl mindmapControl;
        private Telerik.Windows.Controls.RadDiagram diagram { get { return mindmapControl.DiagramEditor; } }
        /// <summary>
        /// The same editor object as diagram, cast to IMindmapDiagram; the cast throws if the
        /// editor does not implement that interface.
        /// </summary>
        private IMindmapDiagram mindmapDiagram { get { return (IMindmapDiagram)mindmapControl.DiagramEditor; } }
        /// <summary>
        /// Set by StartDragging and read by Dragging and CompleteDragging; null means the current
        /// drag cannot reparent anything.
        /// </summary>
        private IShape selectedShape;
        public MindmapShapeService(IMindmapControl control)
        {
            this.mindmapControl = control;
            // The editor must already exist when the service is constructed, since the dragging
            // service is looked up and subscribed here.
            var dragService = diagram.ServiceLocator.GetService<IDraggingService>();
            dragService.Dragging += dragService_Dragging;
            dragService.CompleteDragging += dragService_CompleteDragging;
            dragService.StartDragging += dragService_StartDragging;
            diagram.ItemsChanged += Diagram_ItemsChanged;
        }

        /// <summary>
        /// Both services are fetched from the ServiceLocator on each access, not cached.
        /// </summary>
        protected IHitTestService HitTestService
        {
            get { return this.diagram.ServiceLocator.GetService<IHitTestService>(); }
        }
        protected IControllerService ControllerService
        {
            get { return this.diagram.ServiceLocator.GetService<IControllerService>(); }
        }
        /// <summary>
        /// Keeps each source node's ChildrenCount equal to its hierarchy links: adding two
        /// TopicLinkItems from the same source raises its count by 2, removing one lowers it by 1.
        /// Links whose container is a RelationshipConnection are not counted.
        /// </summary>
        private void Diagram_ItemsChanged(object sender, Telerik.Windows.Controls.Diagrams.DiagramItemsChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems.OfType<TopicLinkItem>())
                {
                    // The added branch skips only containers whose runtime type is exactly
                    // RelationshipConnection, whereas the removal branch uses "is", which also
                    // skips derived types.
                    if (diagram.ContainerGenerator.ContainerFromItem(item).GetType() != typeof(RelationshipConnection))
                    {
                        if (item.Source != null)
                        {
                            item.Source.ChildrenCount += 1;
                        }
                    }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems.OfType<TopicLinkItem>())
                {
                    if (!(diagram.ContainerGenerator.ContainerFromItem(item) is RelationshipConnection) && item.Source != null)
                    {
                        item.Source.ChildrenCount -= 1;
                    }
                }
            }
        }
        /// <summary>
        /// Highlights are cleared on every move before a new candidate is chosen, so at most one
        /// shape stays highlighted at a time.
        /// </summary>
        private void dragService_Dragging(object sender, PositionChangedEventArgs e)
        {
            if(mindmapDiagram.ReadOnly)
            {
                return;
            }

            diagram.Shapes.OfType<IMindmapShape>().ForEach(c => c.Highlight = false);

            if (selectedShape == null)
            {
                return;
            }

            // Only the first dragged item is checked for MainTopic, so dragging the main topic
            // never highlights a target.
            if (e.Items.OfType<IMindmapShape>().Count() > 0 && ((IMindmapShape)e.Items.ElementAt(0)).TopicType != TopicTypeEnum.MainTopic)
            {
                var underShapes = HitTestService.GetShapesUnderRect(selectedShape.Bounds);
                // A target is shown only when exactly two shapes overlap the dragged bounds, the
                // dragged one and one other; three or more overlapping shapes give no highlight.
                if (underShapes.Count() == 2)
                {
                    foreach (var item in underShapes)
                    {
                        if (item != selectedShape)
                        {
                            // Dropping onto a descendant would make a loop, so descendants are
                            // excluded, as are shapes that IsChild reports as related back.
                            if (!IsParentOfChild(selectedShape, item) && !IsChild(item, selectedShape))
                            {
                                ((IMindmapShape)item).Highlight = true;
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hit-tests the press point; only a single top shape that is not the main topic becomes a
        /// reparent candidate, and anything else resets selectedShape to null.
        /// </summary>
        private void dragService_StartDragging(object sender, CancelingPositionChangedEventArgs e)
        {
            if (mindmapDiagram.ReadOnly)
            {
                return;
            }

            var shapes = HitTestService.GetTopShapesUnderPoint(e.StartMousePosition);
            if (shapes.Count() == 1 && ((IMindmapShape)shapes.ElementAt(0)).TopicType != TopicTypeEnum.MainTopic)
            {
                this.selectedShape = shapes.ElementAt(0);
            }
            else
            {
                this.selectedShape = null;
            }
        }
        /// <summary>
        /// Repeats the Dragging hit test on release and, for the one other overlapping shape, moves
        /// the dragged shape under it.
        /// </summary>
        private void dragService_CompleteDragging(object sender, PositionChangedEventArgs e)
        {
            if (mindmapDiagram.ReadOnly)
            {
                return;
            }

            diagram.Shapes.OfType<IMindmapShape>().ForEach(c => c.Highlight = false);

            if (selectedShape != null)
            {
                if (e.Items.OfType<IMindmapShape>().Count() > 0)
                {
                    var underShapes = HitTestService.GetShapesUnderRect(selectedShape.Bounds);
                    if (underShapes.Count() == 2)
                    {
                        foreach (var item in underShapes)
                        {
                            if (item != selectedShape)
                            {
                                // Dropping onto its own descendant leaves the hierarchy untouched.
                                if (IsParentOfChild(selectedShape, item))
                                {
                                    return;
                                }

                                // A shape without a parent link is floating and needs a new
                                // connection; an attached shape keeps its first incoming link,
                                // which is redirected to the new parent.
                                var parent = GetParent(selectedShape);
                                IConnection connection = null;
                                if (parent == null)
                                {
                                    connection = GetNewConnection(selectedShape, item);

                                    // The new link takes the dragged shape's background as its
                                    // stroke colour.
                                    diagram.AddConnection(connection);
                                    ((Telerik.Windows.Controls.RadDiagramConnection)connection).Stroke = ((Telerik.Windows.Controls.RadDiagramShape)selectedShape).Background;
                                    // For a floating shape the old parent becomes the drop target,
                                    // so the increment and decrement below cancel on the same
                                    // node. For an attached shape moved from A to B, B gains one
                                    // child and A loses one.
                                    parent = item;
                                }
                                else
                                {
                                    // Relies on the first incoming link being the hierarchy link.
                                    connection = selectedShape.IncomingLinks.ElementAt(0);
                                    connection.Source = item;
                                }

                                // Read before SetTopicType overwrites it, so the floating check
                                // below sees the type the shape had before the drop.
                                var topicType = ((IMindmapShape)selectedShape).TopicType;

                                SetTopicType((IMindmapShape)item, (IMindmapShape)selectedShape);
                                // Only direct children of a formerly floating shape are retyped
                                // from the shape's new type; children of an already attached shape
                                // keep their types.
                                if (topicType == TopicTypeEnum.FloatingTopic)
                                {
                                    foreach (var child in mindmapDiagram.GetOutgoingShapes(selectedShape))
                                    {
                                        SetTopicType((IMindmapShape)selectedShape, (IMindmapShape)child);
                                    }

                                }

                                var newParent = mindmapDiagram.GetNodeItem(item);

                                newParent.ChildrenCount++;
                                // The chained assignment moves both the dragged shape and the new
                                // parent's node item to the drop position before the layout is
                                // refreshed.
                                selectedShape.Position = newParent.Position = e.NewPosition;
                                mindmapDiagram.GetNodeItem(parent).ChildrenCount--;

                                mindmapDiagram.RefreshLayout();
                                // Stops after the first non-dragged shape, so only one reparent
                                // happens per drop.
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// True for any incoming link, whatever its connection type.
        /// </summary>
        public bool CanShapeDetach(IShape shape)
        {
            return shape.IncomingLinks.Count() > 0;
        }
        /// <summary>
        /// Requires at least one incoming link, since ElementAt(0) throws otherwise. The old
        /// parent's count is lowered before Source is cleared, because after that the parent can no
        /// longer be reached from the link.
        /// </summary>
        public void DetachShape(IShape shape)
        {
            var connection = shape.IncomingLinks.ElementAt(0);
            mindmapDiagram.GetNodeItem(connection.Source).ChildrenCount--;

            connection.Source = null;
            connection.Target = null;
            diagram.RemoveConnection(connection);

            var mindmapShape = (IMindmapShape)shape;
            mindmapDiagram.GetNodeItem(shape);
            mindmapShape.TopicType = TopicTypeEnum.FloatingTopic;
            // Custom and image styles survive detaching; every other style switches to the
            // floating style.
            if (mindmapShape.TopicStyle != TopicStyleEnum.CustomTopicStyle && mindmapShape.TopicStyle != TopicStyleEnum.ImageTopicStyle)
            {
                mindmapShape.TopicStyle = TopicStyleEnum.FloatTopicStyle;
            }
            // A floating parent maps children to Topic, so each direct child is retyped and
            // announced.
            foreach (var child in mindmapDiagram.GetOutgoingShapes(shape))
            {
                SetTopicType((IMindmapShape)shape, (IMindmapShape)child);
            }

            SendTopicChangedEvent(shape);
        }
        /// <summary>
        /// Maps parent type to child type: Floating or Main gives Topic, Topic or SubTopic gives
        /// SubTopic. A parent type not listed leaves the child unchanged, but the event is still
        /// sent.
        /// </summary>
        private void SetTopicType(IMindmapShape parent, IMindmapShape child)
        {
            switch (parent.TopicType)
            {
                case TopicTypeEnum.FloatingTopic:
                    child.TopicType = TopicTypeEnum.Topic;
                    break;
                case TopicTypeEnum.MainTopic:
                    child.TopicType = TopicTypeEnum.Topic;
                    break;
                case TopicTypeEnum.SubTopic:
                    child.TopicType = TopicTypeEnum.SubTopic;
                    break;
                case TopicTypeEnum.Topic:
                    child.TopicType = TopicTypeEnum.SubTopic;
                    break;
            }

            SendTopicChangedEvent((IShape)child);
        }
        /// <summary>
        /// Depth-first search down outgoing shapes that returns true when child lies anywhere below
        /// parent. A direct child that also has a RelationshipConnection back to parent does not
        /// count at that level, but the search still continues through all children.
        /// </summary>
        private bool IsParentOfChild(IShape parent, IShape child)
        {
            var children = mindmapDiagram.GetOutgoingShapes(parent);
            if (children.Count() == 0)
            {
                return false;
            }

            if (children.Contains(child))
            {
                if (!child.OutgoingLinks.Any(c => c.Target == parent && c.GetType() == typeof(RelationshipConnection)))
                {
                    return true;
                }
            }

            foreach (var item in children)
            {
                if (IsParentOfChild(item, child))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// True only when child is a direct outgoing shape of parent and also points back to it
        /// with a RelationshipConnection.
        /// </summary>
        private bool IsChild(IShape parent, IShape child)
        {
            return mindmapDiagram.GetOutgoingShapes(parent).Contains(child) && child.OutgoingLinks.Any(c => c.Target == parent && c.GetType() == typeof(RelationshipConnection));
        }
        private void SendTopicChangedEvent(IShape shape)
        {
            var data = new ShapeTopicTypeChangedEvent(shape);
            // The event is published under the ShapeTopicTypeChangedEvent type as its key.
            EventPublisher.SendEvent(typeof(ShapeTopicTypeChangedEvent), data);
        }
        /// <summary>
        /// Works for negatives too: -3 % 2 is -1, which is not 0, so -3 counts as odd.
        /// </summary>
        public bool IsOdd(int value)
        {
            return value % 2 != 0;
        }
        /// <summary>
        /// The new shape is placed at the origin and linked from parent, then the layout positions
        /// it. A parent with no parent of its own is laid out together with the new shape;
        /// otherwise the grandparent's subtree is laid out again.
        /// </summary>
        public IShape AddNewShape(IShape parent)
        {
            var diagramShape = (IMindmapShape)parent;
            double shapeWidth = parent.ActualBounds.Width;
            double shapeCenterX = parent.ActualBounds.Center().X;

            var newShape = GetNewShape(parent);

            var point = new Point(0, 0);

            newShape.Position = point;

            var newConnection = GetNewConnection(newShape, parent);
            // The shape is added before the connection that refers to it.
            this.diagram.AddShape(newShape, point);
            this.diagram.AddConnection(newConnection);

            var parentOfParent = GetParent(parent);
            if (parentOfParent == null)
            {
                mindmapDiagram.RefreshLayout(newShape, parent);
            }
            else
            {
                mindmapDiagram.RefreshLayout(parentOfParent, true);
            }

            return newShape;
        }

        /// <summary>
        /// Argument order is child first, then parent; the parent becomes Source.
        /// </summary>
        public IConnection GetNewConnection(IShape target, IShape parent)
        {
            return new ShapeConnection()
            {
                Target = target,
                Source = parent
            };
        }
        /// <summary>
        /// Removes only the first link from that parent and returns it, or null when none exists.
        /// </summary>
        public IConnection RemoveConnection(IShape target, IShape parent)
        {
            var connection = target.IncomingLinks.FirstOrDefault(c => c.Source == parent);
            if (connection != null)
            {
                diagram.RemoveConnection(connection);
                return connection;
            }

            return null;
        }
        /// <summary>
        /// Walks up through the first incoming shape at each level. For SubTopic to Topic to
        /// MainTopic it returns the main topic. A shape with no incoming shapes, such as the root
        /// itself, yields null.
        /// </summary>
        public IShape GetRoot(IShape target)
        {
            foreach (var item in mindmapDiagram.GetIncomingShapes(target))
            {
                if (((IMindmapShape)item).TopicType == TopicTypeEnum.MainTopic || ((IMindmapShape)item).TopicType == TopicTypeEnum.FloatingTopic)
                {
                    return item;
                }

                return GetRoot(item);
            }

            return null;
        }
        public IShape GetParent(IShape target)
        {
            // Takes the first connection of any type that targets the shape, scanning every
            // connection in the diagram.
            var connection = diagram.Connections.FirstOrDefault(c => c.Target == target);
            if (connection != null)
            {
                return connection.Source;
            }
            return null;
        }
        /// <summary>
        /// Detaches target from whatever GetParent finds by removing that one link.
        /// </summary>
        private void RemoveParent(IShape target)
        {
            var parent = GetParent(target);
            if (parent != null)
            {
                RemoveConnection(target, parent);
            }
        }
        /// <summary>
        /// Children of a main or floating topic become Topic with the topic style; children of
        /// anything else become SubTopic. The cast throws for a shape that is not an IMindmapShape,
        /// so null is returned only for a null source.
        /// </summary>
        private IShape GetNewShape(IShape source)
        {
            IMindmapShape sourceClone = (IMindmapShape)source;
            if (sourceClone == null)
            {
                return null;
            }

            IMindmapShape newShape = new MindmapShape();

            if (sourceClone.TopicType == TopicTypeEnum.MainTopic || sourceClone.TopicType == TopicTypeEnum.FloatingTopic)
            {
                newShape.TopicType = TopicTypeEnum.Topic;
                newShape.TopicStyle = TopicStyleEnum.TopicStyle;
            }
            else
            {
                newShape.TopicType = TopicTypeEnum.SubTopic;
                newShape.TopicStyle = TopicStyleEnum.SubTopicStyle;
            }

            return newShape as IShape;
        }

        /// <summary>
        /// Copies only five recognised setters straight onto the shape and ignores all others. The
        /// stroke setter also recolours every incoming connection. Shapes that are not ShapeBase
        /// are left unchanged.
        /// </summary>
        public void SetStyle(Style style, IShape shape)
        {
            ShapeBase shapeAsMindmap = shape as ShapeBase;
            if (shapeAsMindmap == null)
            {
                return;
            }

            foreach (Setter s in style.Setters)
            {
                if (s.Property == MindmapShape.StrokeProperty)
                {
                    shapeAsMindmap.BorderBrush = (Brush)s.Value;
                    shapeAsMindmap.IncomingLinks.ForEach(c => ((Telerik.Windows.Controls.RadDiagramConnection)c).Stroke = (Brush)s.Value);
                }
                else if (s.Property == MindmapShape.BackgroundProperty)  
                {
                    shapeAsMindmap.Background = (Brush)s.Value;
                }
                else if (s.Property == MindmapShape.StrokeThicknessProperty)
                {
                    shapeAsMindmap.StrokeThickness = (double)s.Value;
                }
                else if (s.Property == MindmapShape.ForegroundProperty)
                {
                    shapeAsMindmap.Foreground = (Brush)s.Value;
                }
                else if (s.Property == MindmapShape.EffectProperty)
                {
                    shapeAsMindmap.Effect = (System.Windows.Media.Effects.Effect)s.Value;
                }
            }
        }
        /// <summary>
        /// Offsets the copy one width away from the root on the shape's side. For a root centre at
        /// X 400 and a shape at X 500 with width 100, the centre 550 lies right of the root, giving
        /// the point (600, Y). A null root gives the origin.
        /// </summary>
        private Point GetShapePoint(IShape root, IShape shape)
        {
            var point = new Point(0, 0);

            if (root == null)
            {
                return point;
            }

            //Get MindMapShape center and X from BoundRect
            // rightShapeCenterX means that the shape is located on the right from its parent
            if (shape.Bounds.Center().X > root.Bounds.Center().X)
            {
                point = new Point(shape.Bounds.X + shape.Bounds.Width, shape.Bounds.Y);
            }
            // leftCenterMindmapShapeX means that the shape is located on the left from its parent
            else if (shape.Bounds.Center().X < root.Bounds.Center().X)
            {
                point = new Point(shape.Bounds.X - shape.Bounds.Width, shape.Bounds.Y);
            }
            else
            {
                // When the centres are level, an odd child count places the copy one width to the
                // left; an even count places it two widths to the right.
                var children = mindmapDiagram.GetOutgoingShapes(root);
                if (IsOdd(children.Count))
                {
                    point = new Point(shape.Bounds.X - shape.Bounds.Width, shape.Bounds.Y);
                }
                else
                {
                    point = new Point(shape.Bounds.X + shape.Bounds.Width * 2, shape.Bounds.Y);
                }
            }
            return point;
        }
        /// <summary>
        /// Recursively duplicates a shape and its subtree. Each clone is added first, its TopicItem
        /// data is copied field by field with fresh IconItem instances, and then its children are
        /// copied and linked to it. ShapeClonedEvent is published once per copied shape, after that
        /// shape's children.
        /// </summary>
        private IShape AddCopyOfShapes(IShape original)
        {
            IShape copy = original.Clone() as IShape;
            var root = GetRoot(original);
            var position = GetShapePoint(root, original);
            diagram.AddShape(copy, position);

            // Both shapes are expected to map to TopicItem data items.
            var originalData = diagram.ContainerGenerator.ItemFromContainer(original) as TopicItem;
            var copyData = diagram.ContainerGenerator.ItemFromContainer(copy) as TopicItem;

            copyData.BackgroundImage = originalData.BackgroundImage;
            copyData.Text = originalData.Text;
            copyData.Position = originalData.Position;

            foreach (var icon in originalData.Icons)
            {
                copyData.Icons.Add(new IconItem
                {
                    Name = icon.Name,
                    Path = icon.Path
                });
            }

            foreach (var child in mindmapDiagram.GetOutgoingShapes(original))
            {
                var copyChild = AddCopyOfShapes(child);

                //connect the copy to its parent
                var connection = child.IncomingLinks.OfType<ShapeConnection>().FirstOrDefault(c => c.Source.Id == original.Id);
                if (connection != null)
                {
                    IConnection connectionCopy = connection.Clone() as IConnection;
                    connectionCopy.Source = copy;
                    connectionCopy.Target = copyChild;
                    diagram.AddConnection(connectionCopy);
                }
            }

            EventPublisher.SendEvent(new ShapeClonedEvent(this.diagram, original, copy));

            return copy;
        }
        /// <summary>
        /// A floating original's copy stays unattached. Otherwise the copy goes under the selected
        /// shape, or under the original's parent when nothing is selected or the original itself is
        /// selected. Without a source no link is added, but the layout is still refreshed.
        /// </summary>
        public IShape PasteShape(IShape shape)
        {
            IShape clonedShape = AddCopyOfShapes(shape);

            if (clonedShape != null)
            {
                var selectedShape = mindmapDiagram.GetSelectedShape();
                if (((IMindmapShape)shape).TopicType != TopicTypeEnum.FloatingTopic)
                {
                    ShapeConnection connection = new ShapeConnection();
                    connection.Target = clonedShape;
                    if (selectedShape == null || selectedShape == shape)
                    {
                        var parent = GetParent(shape);
                        if (parent != null)
                        {
                            connection.Source = parent;
                        }
                    }
                    else
                    {
                        connection.Source = selectedShape;
                    }

                    if (connection.Source != null)
                    {
                        // The link takes its colour from the new parent's border.
                        connection.Stroke = ((MindmapShape)connection.Source).BorderBrush;

                        diagram.AddConnection(connection);
                    }
                    mindmapDiagram.RefreshLayout();
                }
            }

            return clonedShape;
        }
        /// <summary>
        /// Executing adds the connection and undoing removes it; the shape overload below pairs
        /// AddShape with RemoveShape in the same way.
        /// </summary>
        private ICommand CreateUndoableAddCommand(IConnection connection, Telerik.Windows.Controls.RadDiagram diagram)
        {
            return new UndoableDelegateCommand("Add Connection",
                                               (c) => diagram.AddConnection(connection, false),
                                               (c) => diagram.RemoveConnection(connection, false));
        }
        private ICommand CreateUndoableAddCommand(IShape shape, Telerik.Windows.Controls.RadDiagram diagram)
        {
            return new UndoableDelegateCommand("Add Shape",
                                               (c) => diagram.AddShape(shape, null, false),
                                               (c) => diagram.RemoveShape(shape, false));
        }

        /// <summary>
        /// Nothing is released here; the subscriptions made in the constructor stay attached.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
