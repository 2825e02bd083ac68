/*
 * Extends the base diagram editor for free-form graphics drawn on one background document shape,
 * with z-order, nudging, locking and a limited drag area. The constructor wires the drag tool, the
 * class command bindings and the event handlers. The routed z-order and nudge commands reach
 * static handlers, which call the instance methods. The z-order methods build composite undoable
 * commands that go through the undo service or run directly. The drag tool's allowed area is kept
 * equal to the background document's bounds, re-set whenever a background shape is added or
 * changes size.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Core.Tools;

namespace QuabeRa.Diagram.Core.Editors
{
    public class GraphicEditor : DiagramEditorBase
    {
        /// <summary>
        /// Replaces the library's dragging service, so drags can be clamped to the area set by
        /// SetDragArea.
        /// </summary>
        private GraphicDragTool dragTool;

        public GraphicEditor()
        {
            // Adds type-level bindings for GraphicEditor, so the z-order and nudge commands reach
            // the static handlers below on every instance.
            RegisterGraphicCommands();

            dragTool = new GraphicDragTool(this);
            // Registering the drag tool as IDraggingService routes shape dragging through it
            // instead of the default service.
            this.ServiceLocator.Register<Telerik.Windows.Diagrams.Core.IDraggingService>(dragTool);

            // These handlers block dragging and selecting locked items and keep connections from
            // gluing to shapes.
            this.PreviewDrag += GraphicEditor_PreviewDrag;
            this.ConnectionManipulationStarted += GraphicEditor_ConnectionManipulationStarted;
            this.SelectionChanged += GraphicEditor_SelectionChanged;
            // Watches for an added background shape so the drag area can follow its bounds.
            Items.CollectionChanged += Items_CollectionChanged;
        }

        /// <summary>
        /// Retrieves the master document shape, the first of the collection of document or when empty, creates and returns a new instance.
        /// </summary>
        public DiagramBackgroundShape Document
        {
            // Reading this property has a side effect: with no background shape present it adds
            // one, so CenterDocument and SetDragArea may create the document.
            get
            {
                var docs = Shapes.OfType<DiagramBackgroundShape>();
                // OfType is lazy, so Count() walks the shapes here and First() walks them again.
                if (docs != null && docs.Count() > 0)
                    return docs.First();
                return AddMainDocument();
            }
        }

        /// <summary>
        /// Brings the document into the view of the editor.
        /// </summary>
        public void CenterDocument(Rect area)
        {
            // The document is placed at the area's centre point, e.g. an area at (0,0) sized
            // 800x600 gives a position of (400,300).
            var centerX = area.X + area.Width / 2;
            var centerY = area.Y + area.Height / 2;
            Document.Position = new Point(centerX, centerY);
            // Then scrolls the view to the origin at zoom 1.
            this.BringIntoView(new Point(0, 0), 1, true);
        }

        /// <summary>
        /// Creates the default 300x200 white background and adds it at the origin.
        /// </summary>
        private DiagramBackgroundShape AddMainDocument()
        {
            DiagramBackgroundShape document = new DiagramBackgroundShape { Height = 200, Width = 300, Background = new SolidColorBrush(Colors.White) };
            // After adding, the item for this container gets the container's Id as its ShapeId,
            // linking the two.
            this.AddShape(document, new Point(0, 0));
            (ContainerGenerator.ItemFromContainer(document) as IShapeItem).ShapeId = document.Id;
            return document;
        }

        /// <summary>
        /// Undoes the selection of locked shapes as soon as they are selected, so a locked item
        /// never stays selected.
        /// </summary>
        private void GraphicEditor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                List<IShapeItem> shapes = new List<IShapeItem>();
                // Only items that are both IShapeItem and ILockable and report IsLocked are
                // collected; the rest stay selected.
                foreach (var item in e.AddedItems)
                {
                    if (item is IShapeItem &&
                        item is ILockable && (item as ILockable).IsLocked)
                    {
                        shapes.Add(item as IShapeItem);
                    }
                }
                // Deselecting in a second pass keeps selection state unchanged while AddedItems is
                // still being walked.
                foreach (var item in shapes)
                {
                    item.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// While an end of a connection is being attached, it is detached from both shapes, so
        /// lines stay free and never glue to a shape.
        /// </summary>
        private void GraphicEditor_ConnectionManipulationStarted(object sender, Telerik.Windows.Controls.Diagrams.ManipulationRoutedEventArgs e)
        {
            if (e.ManipulationStatus == Telerik.Windows.Diagrams.Core.ManipulationStatus.Attaching && e.Connection != null)
            {
                e.Connection.Source = null;
                e.Connection.Target = null;
                e.Handled = true;
            }
        }

        private void GraphicEditor_PreviewDrag(object sender, Telerik.Windows.Controls.Diagrams.DragRoutedEventArgs e)
        {
            // If any dragged item is locked, the whole drag is cancelled, not just the locked
            // item.
            if (e.Items.OfType<ILockable>().Any(c => c.IsLocked))
                e.Handled = true;
        }

        /// <summary>
        /// GraphicItem data items get a DiagramBackgroundShape container; every other item gets the
        /// base container.
        /// </summary>
        protected override Telerik.Windows.Diagrams.Core.IShape GetShapeContainerForItemOverride(object item)
        {
            if (item is GraphicItem)
                return new DiagramBackgroundShape();
            return base.GetShapeContainerForItemOverride(item);
        }

        /// <summary>
        /// Every connection item gets a DiagramLineShape container, whatever its type.
        /// </summary>
        protected override Telerik.Windows.Diagrams.Core.IConnection GetConnectionContainerForItemOverride(object item)
        {
            return new DiagramLineShape();
        }

        protected override void PrepareConnectionContainerForItemOverride(FrameworkElement container, object item)
        {
            base.PrepareConnectionContainerForItemOverride(container, item);
        }

        /// <summary>
        /// A DiagramLineShape item is used as its own container, so no new one is generated for it.
        /// </summary>
        protected override bool IsItemItsOwnConnectionContainerOverride(object item)
        {
            return item is DiagramLineShape;
        }

        /// <summary>
        /// Returns null when the single selected item is not a shape.
        /// </summary>
        public override Telerik.Windows.Diagrams.Core.IShape GetSelectedShape()
        {
            return this.SelectedItem as Telerik.Windows.Diagrams.Core.IShape;
        }

        /// <summary>
        /// Moves every selected shape just above the highest z-index among the unselected shapes.
        /// </summary>
        public void BringToFront(bool isUndoable = true)
        {
            // A null selection throws; an empty one does nothing.
            if (SelectedItems == null)
                throw new ArgumentNullException("No selection was made");

            if (!SelectedItems.Any())
                return;

            var selectedObjects = GetSelectedShapes();

            // The unselected shapes, background included, set the ceiling.
            var otherShapes = Shapes.Except(selectedObjects);

            // Nothing happens unless at least one unselected shape is not the background, so a
            // lone shape on the document keeps its z-index.
            if (otherShapes.Where(c => c.GetType() != typeof(DiagramBackgroundShape)).Any())
            {
                // The maximum also counts the background; with other shapes at 2, 5 and 7, each
                // selected shape gets 8, so they share one z-index.
                var maxIndex = otherShapes.Max(i => i.ZIndex);
                var command = new Telerik.Windows.Diagrams.Core.CompositeCommand("Bring To Front");

                foreach (var currentItem in selectedObjects)
                {
                    // newZIndex and oldZIndex are declared inside the loop, so each lambda
                    // captures its own shape's values and undo restores each shape's original
                    // index.
                    int newZIndex = maxIndex + 1;
                    int oldZIndex = currentItem.ZIndex;

                    command
                            .AddCommand(new Telerik.Windows.Diagrams.Core.UndoableDelegateCommand("Bring To Front", (s) => currentItem.ZIndex = newZIndex, (s) => currentItem.ZIndex = oldZIndex, null));
                }

                // With isUndoable the command goes onto the undo stack; otherwise it runs once and
                // cannot be undone.
                if (isUndoable)
                {
                    UndoRedoService.ExecuteCommand(command);
                }
                else
                {
                    command.Execute(null);
                }
            }
        }

        /// <summary>
        /// Raises each selected shape's z-index by exactly one, e.g. 3 becomes 4, without looking
        /// at the other shapes.
        /// </summary>
        public void BringForward(bool isUndoable = true)
        {
            if (SelectedItems == null)
                throw new ArgumentNullException("No selection was made");

            if (!SelectedItems.Any())
                return;

            var selectedObjects = GetSelectedShapes();

            var command = new Telerik.Windows.Diagrams.Core.CompositeCommand("Bring Forward");

            // Each shape's old and new values are captured separately, so undo restores each one.
            foreach (var currentItem in selectedObjects)
            {
                int newZIndex = currentItem.ZIndex + 1;
                int oldZIndex = currentItem.ZIndex;

                command
                        .AddCommand(new Telerik.Windows.Diagrams.Core.UndoableDelegateCommand("Bring Forward", (s) => currentItem.ZIndex = newZIndex, (s) => currentItem.ZIndex = oldZIndex, null));
            }

            if (isUndoable)
            {
                UndoRedoService.ExecuteCommand(command);
            }
            else
            {
                command.Execute(null);
            }
        }

        /// <summary>
        /// Lowers each selected shape's z-index by one, e.g. 3 becomes 2, then moves the background
        /// back below everything.
        /// </summary>
        public void SendBackward(bool isUndoable = true)
        {
            if (SelectedItems == null)
                throw new ArgumentNullException("No selection was made");

            if (!SelectedItems.Any())
                return;

            var selectedObjects = GetSelectedShapes();

            var command = new Telerik.Windows.Diagrams.Core.CompositeCommand("Send Backward");

            foreach (var currentItem in selectedObjects)
            {
                int newZIndex = currentItem.ZIndex - 1;
                int oldZIndex = currentItem.ZIndex;

                command
                        .AddCommand(new Telerik.Windows.Diagrams.Core.UndoableDelegateCommand("Send Backward", (s) => currentItem.ZIndex = newZIndex, (s) => currentItem.ZIndex = oldZIndex, null));
            }

            if (isUndoable)
            {
                UndoRedoService.ExecuteCommand(command);
            }
            else
            {
                command.Execute(null);
            }

            // Needed because a shape may now be at or below the background's index.
            SetBackgroundIndex(isUndoable);
        }

        /// <summary>
        /// Moves every selected shape just below the lowest non-background z-index, then pushes the
        /// background lower still.
        /// </summary>
        public void SendToBack(bool isUndoable = true)
        {
            if (SelectedItems == null)
                throw new ArgumentNullException("No selection was made");

            if (!SelectedItems.Any())
                return;

            var selectedObjects = GetSelectedShapes();

            // The background is left out so shapes land relative to real content; with others at
            // 1, 4 and 6 each selected shape gets 0. Min needs at least one non-background shape
            // and throws on an empty sequence.
            var minIndex = Shapes.Where(c => c.GetType() != typeof(DiagramBackgroundShape)).Min(i => i.ZIndex);

            var command = new Telerik.Windows.Diagrams.Core.CompositeCommand("Send To Back");

            foreach (var currentItem in selectedObjects)
            {
                int newZIndex = minIndex - 1;
                int oldZIndex = currentItem.ZIndex;

                command
                        .AddCommand(new Telerik.Windows.Diagrams.Core.UndoableDelegateCommand("Send To Back", (s) => currentItem.ZIndex = newZIndex, (s) => currentItem.ZIndex = oldZIndex, null));
            }

            if (isUndoable)
            {
                UndoRedoService.ExecuteCommand(command);
            }
            else
            {
                command.Execute(null);
            }
            // Shapes may now have an index below the background's, so it is lowered again.
            SetBackgroundIndex(isUndoable);
        }

        /// <summary>
        /// Keeps the background shape below every other shape by moving it one below the current
        /// minimum.
        /// </summary>
        public void SetBackgroundIndex(bool isUndoable = true)
        {
            // With no shapes there is nothing to reorder.
            if (Shapes.Count == 0)
                return;
            // Exact type match, so subclasses of DiagramBackgroundShape are not treated as the
            // background.
            var background = Shapes.FirstOrDefault(c => c.GetType() == typeof(QuabeRa.Diagram.Core.Shapes.DiagramBackgroundShape));
            // The minimum includes the background itself.
            var minIndex = Shapes.Min(i => i.ZIndex);
            var currentIndex = background.ZIndex;

            // Example: shapes at 0 and 5 with the background at 2 gives min 0, so the background
            // moves to -1. If the background already holds the minimum, min equals its index and
            // it stays put.
            if (minIndex < currentIndex)
                minIndex = minIndex - 1;

            // isUndoable is not consulted: the command runs directly and is not put on the undo
            // stack.
            new Telerik.Windows.Diagrams.Core.UndoableDelegateCommand("Send To Back", (c) => background.ZIndex = minIndex, (c) => background.ZIndex = currentIndex, null).Execute(null);
        }

        /// <summary>
        /// Moves each selected item by one unit in the named direction.
        /// </summary>
        public void Nudge(string type)
        {
            // Only the text before the first semicolon is used, e.g. "Left;x" is read as "Left".
            if (type.Contains(";"))
                type = type.Substring(0, type.IndexOf(";"));

            foreach (var currentItem in SelectedItems)
            {
                // Works on each selected item's container, since the container holds the Position.
                var container = this.ContainerGenerator.ContainerFromItem(currentItem);
                // Any name other than Up, Down, Right or Left leaves the item where it is. Y grows
                // downward, so Up subtracts.
                switch (type)
                {
                    case "Up":
                        container.Position = new Point(container.Position.X, container.Position.Y - 1);
                        break;
                    case "Down":
                        container.Position = new Point(container.Position.X, container.Position.Y + 1);
                        break;
                    case "Right":
                        container.Position = new Point(container.Position.X + 1, container.Position.Y);
                        break;
                    case "Left":
                        container.Position = new Point(container.Position.X - 1, container.Position.Y);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps the selected data items to their shape containers.
        /// </summary>
        private IList<Telerik.Windows.Diagrams.Core.IShape> GetSelectedShapes()
        {
            IList<Telerik.Windows.Diagrams.Core.IShape> selectedObjects = new List<Telerik.Windows.Diagrams.Core.IShape>();

            foreach (var selection in SelectedItems)
            {
                // Items whose containers are not shapes, such as connections, are skipped, so
                // z-order commands only move shapes.
                var shape = ContainerGenerator.ContainerFromItem(selection) as Telerik.Windows.Diagrams.Core.IShape;
                if (shape != null)
                    selectedObjects.Add(shape);
            }
            return selectedObjects;
        }

        /// <summary>
        /// Binds the library's z-order and nudge commands to this type's handlers. The z-order
        /// commands share one CanExecute check.
        /// </summary>
        private static void RegisterGraphicCommands()
        {
            CommandBinding bringToFrontCommandBinding = new CommandBinding(Telerik.Windows.Controls.Diagrams.DiagramCommands.BringToFront, OnBringToFrontCommandExecuted, OnCanChangeZIndexCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(GraphicEditor), bringToFrontCommandBinding);

            CommandBinding bringForwardCommandBinding = new CommandBinding(Telerik.Windows.Controls.Diagrams.DiagramCommands.BringForward, OnBringForwardCommandExecuted, OnCanChangeZIndexCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(GraphicEditor), bringForwardCommandBinding);

            CommandBinding sendBackwardCommandBinding = new CommandBinding(Telerik.Windows.Controls.Diagrams.DiagramCommands.SendBackward, OnSendBackwardCommandExecuted, OnCanChangeZIndexCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(GraphicEditor), sendBackwardCommandBinding);

            CommandBinding sendBackCommandBinding = new CommandBinding(Telerik.Windows.Controls.Diagrams.DiagramCommands.SendToBack, OnSendBackCommandExecuted, OnCanChangeZIndexCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(GraphicEditor), sendBackCommandBinding);

            // Nudge has its own CanExecute rule, which also requires the selected items to be
            // editable.
            var nudgeCommand = new CommandBinding(Telerik.Windows.Controls.Diagrams.DiagramCommands.Nudge, OnNudgeCommandExecuted, OnCanNudgeCommandExecute);
            CommandManager.RegisterClassCommandBinding(typeof(GraphicEditor), nudgeCommand);
        }

        /// <summary>
        /// Wraps adding a connection as an undoable step whose undo removes that same connection.
        /// </summary>
        private static Telerik.Windows.Diagrams.Core.ICommand CreateUndoableAddCommand(Telerik.Windows.Diagrams.Core.IConnection connection, Telerik.Windows.Controls.RadDiagram diagram)
        {
            return new Telerik.Windows.Diagrams.Core.UndoableDelegateCommand("Add Connection", (c) => { diagram.AddConnection(connection, false); }, (c) => { diagram.RemoveConnection(connection, false); });
        }

        /// <summary>
        /// Same for shapes: execute adds the shape and undo removes it.
        /// </summary>
        private static Telerik.Windows.Diagrams.Core.ICommand CreateUndoableAddCommand(Telerik.Windows.Diagrams.Core.IShape shape, Telerik.Windows.Controls.RadDiagram diagram)
        {
            return new Telerik.Windows.Diagrams.Core.UndoableDelegateCommand("Add Shape", (c) => { diagram.AddShape(shape, null, false); }, (c) => { diagram.RemoveShape(shape, false); });
        }

        /// <summary>
        /// Enables z-order commands only when something is selected.
        /// </summary>
        private static void OnCanChangeZIndexCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var graphicEditor = sender as GraphicEditor;
            if (graphicEditor != null)
                e.CanExecute = graphicEditor.SelectedItems.Count() > 0;
            // Marked handled even when the sender is not a GraphicEditor; CanExecute then keeps
            // its default.
            e.Handled = true;
        }

        /// <summary>
        /// Each executed handler forwards to the matching instance method with undo on, then marks
        /// the command handled.
        /// </summary>
        private static void OnBringToFrontCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var graphicEditor = sender as GraphicEditor;
            if (graphicEditor != null)
            {
                graphicEditor.BringToFront(true);
            }
            e.Handled = true;
        }

        private static void OnBringForwardCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var graphicEditor = sender as GraphicEditor;
            if (graphicEditor != null)
            {
                graphicEditor.BringForward();
            }
            e.Handled = true;
        }

        private static void OnSendBackwardCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var graphicEditor = sender as GraphicEditor;
            if (graphicEditor != null)
            {
                graphicEditor.SendBackward();
            }
            e.Handled = true;
        }

        private static void OnSendBackCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var graphicEditor = sender as GraphicEditor;
            if (graphicEditor != null)
            {
                graphicEditor.SendToBack();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Nudging is enabled only when something is selected and each selected item reports
        /// IsEditable.
        /// </summary>
        private static void OnCanNudgeCommandExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var graphicEditor = sender as GraphicEditor;
            if (graphicEditor != null && graphicEditor.SelectedItems.Count() > 0)
            {
                // A single item that is not editable disables nudging for the whole selection.
                if (graphicEditor.SelectedItems.All(c => (c as IShapeItem).IsEditable))
                    e.CanExecute = true;
                else
                    e.CanExecute = false;
            }
            else
                e.CanExecute = false;
            e.Handled = true;
        }

        /// <summary>
        /// The command parameter carries the direction name, and Nudge parses it.
        /// </summary>
        private static void OnNudgeCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var graphicEditor = sender as GraphicEditor;
            if (graphicEditor != null)
            {
                // The parameter is cast to string, so any non-string parameter throws here.
                graphicEditor.Nudge((string)e.Parameter);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Limits dragging to the background document's current bounds; reading Document may create
        /// it.
        /// </summary>
        private void SetDragArea()
        {
            this.dragTool.DragAllowedArea = Document.Bounds;
        }

        /// <summary>
        /// When a background shape is added, it starts following its size so the drag area keeps up
        /// with the document.
        /// </summary>
        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add is handled; removing or replacing items leaves the drag area as it was.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    var shape = ContainerGenerator.ContainerFromItem(item);
                    // The container, not the data item, is checked, and its SizeChanged feeds
                    // SetDragArea.
                    if (shape is DiagramBackgroundShape)
                    {
                        (shape as DiagramBackgroundShape).SizeChanged += Shape_SizeChanged;
                        this.SetDragArea();
                        // Only the first background shape in one batch is hooked; later ones in
                        // the same batch are skipped.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resizing the document changes its bounds, so the drag area is reset to match.
        /// </summary>
        private void Shape_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.SetDragArea();
        }
    }
}
