/*
 * Drags an end point of a connection to move, detach or attach it. With Ctrl held, it instead adds
 * or removes bend points on the first selected polyline or spline connection.
 * ActiveManipulationPoint is set from outside. The first drag the manipulation service accepts
 * opens a composite undo command, which collects a detach or move command, gets the attach or move
 * command on release, and is then completed. Release or Escape resets state through
 * CompleteToolAction, and release also hands control back to the primary tool. Each bend-point
 * edit runs as its own undoable command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Model.Tools;

namespace QuabeRa.Diagram.Core.Tools
{
    public class ShapeConnectionManipulationTool : ToolBase, IMouseListener, IKeyboardListener
    {
        internal const string ToolName = "ShapeConnectionManipulationTool";

        /// <summary>
        /// Composite undo command for the current drag; it is created in StartManipulate and set
        /// back to null by CompleteToolAction.
        /// </summary>
        private CompositeAsyncStateCommand manipulateCommand;
        private IGraphServiceLocator serviceLocator;

        public ShapeConnectionManipulationTool():base(ToolName)
        {
        }

        public IConnectionEditPoint ActiveManipulationPoint { get; set; }

        private IManipulationPointService ManipulationService => serviceLocator.ManipulationPointService;
        private IUndoRedoService UndoRedoService => serviceLocator.UndoRedoService;
        private ISelectionService<IDiagramItem> SelectionService => serviceLocator.SelectionService;
        private ISnappingService SnappingService => serviceLocator.SnappingService;

        public bool MouseDown(PointerArgs e)
        {
            if (!IsActive)
            {
                return false; 
            }

            if (ActiveManipulationPoint != null)
            {
                ManipulationService.InitializeManipulation(ActiveManipulationPoint);
            }

            Point transformedPoint = e.TransformedPoint;

            // Ctrl-click edits bend points instead of dragging. With nothing selected or a Bezier
            // connection, it returns true before the mouse is captured.
            if (ToolService.IsControlDown)
            {
                if (!SelectionService.SelectedConnections.Any())
                {
                    return true;
                }

                IConnection connection = SelectionService.SelectedConnections.First();
                if (connection.ConnectionType == ConnectionType.Bezier)
                {
                    return true;
                }

                // A 10x10 box centered on the click: a click at (100,50) covers (95,45) to
                // (105,55). An existing bend point inside it is removed; otherwise a new one is
                // added.
                Point point = new Point(transformedPoint.X - 5.0, transformedPoint.Y - 5.0);

                Rect rect = new Rect(point, new Size(10.0, 10.0));
                if (connection.ConnectionPoints.Any(rect.Contains))
                {
                    RemovePoint(transformedPoint);
                }
                else
                {
                    // Any exception from AddPoint is discarded, so the press still goes on to
                    // capture the mouse.
                    try
                    {
                        AddPoint(transformedPoint);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            Graph.IsMouseCaptured = true;
            return true;
        }

        public bool MouseDoubleClick(PointerArgs e)
        {
            return false;
        }

        public bool MouseMove(PointerArgs e)
        {
            // Without an active point on a connection, moves are ignored and returned as
            // unhandled.
            if (!IsActive || ActiveManipulationPoint == null || ActiveManipulationPoint.Connection == null)
            {
                return false;
            }

            // The first move the service accepts runs StartManipulate, which opens the undo
            // command. Later moves skip it because IsManipulating is already true.
            if (ManipulationService.IsManipulating || StartManipulate(e.TransformedPoint))
            {
                if (ActiveManipulationPoint.Connection.ConnectionType == ConnectionType.Bezier)
                {
                    // Bezier handles are hidden during the drag and made visible again in MouseUp.
                    ActiveManipulationPoint.Connection.ManipulationPoints.ForEach(m => m.Visibility = Visibility.Collapsed);
                }

                if (Graph.IsSnapToGridEnabled)
                {
                    // Within 10 units of any shape's bounds the raw point is used, so the end can
                    // reach the shape rather than jump to the nearest grid point.
                    if (Graph.Shapes.Any(s => s.Bounds.InflateRect(10.0).Contains(e.TransformedPoint)))
                    {
                        ManipulationService.Manipulate(e.TransformedPoint);
                    }
                    else
                    {
                        Point snappedPoint = SnappingService.SnapPoint(e.TransformedPoint);
                        ManipulationService.Manipulate(snappedPoint);
                    }
                }
                else
                {
                    ManipulationService.Manipulate(e.TransformedPoint);
                }
            }

            return true;
        }

        public bool MouseUp(PointerArgs e)
        {
            if (IsActive)
            {
                if (ManipulationService.IsManipulating)
                {
                    if (ActiveManipulationPoint.Connection.ConnectionType == ConnectionType.Bezier)
                    {
                        ActiveManipulationPoint.Connection.ManipulationPoints.ForEach(m => m.Visibility = Visibility.Visible);
                    }

                    if (ManipulationService.CompleteManipulation(e.TransformedPoint))
                    {
                        // An end dropped on a connector that belongs to a shape counts as
                        // attaching; anywhere else, it has only moved.
                        ManipulationStatus connectorState = Graph.ActiveConnector?.Shape != null ? ManipulationStatus.Attaching : ManipulationStatus.Moved;
                        var command = ShapeConnectionTool.GetManipulationCommand(new ManipulationEventArgs(ActiveManipulationPoint, Graph.ActiveConnector, e.TransformedPoint, connectorState));
                        if (command != null)
                        {
                            // The attach or move command runs now and joins the composite opened
                            // in StartManipulate, so undoing the drag also reverses its detach
                            // step.
                            command.Execute(null);
                            if (manipulateCommand != null)
                            {
                                manipulateCommand.AddCommand(command);
                            }
                            manipulateCommand.Complete(true, Enumerable.Empty<object>());
                        }
                    }
                    else
                    {
                        // The service rejected the drop, so whatever the drag recorded is undone.
                        UndoToolAction();
                    }
                }

                CompleteToolAction();
                // The tool serves one drag; after release, the primary tool takes over again.
                this.ToolService.ActivatePrimaryTool();
            }

            return false;
        }

        public bool KeyDown(KeyArgs key)
        {
            if (!IsActive)
            {
                return false;
            }

            // Escape undoes the drag so far and clears state, but does not reactivate the primary
            // tool.
            if (key.Key == Key.Escape)
            {
                UndoToolAction();
                return true;
            }

            return false;
        }

        public bool KeyUp(KeyArgs key)
        {
            return false;
        }

        public override void Initialize(IGraphServiceLocator serviceLocator)
        {
            this.serviceLocator = serviceLocator;
        }

        /// <summary>
        /// Removes a bend point lying within 5 units of p on each axis; when several lie inside the
        /// box, the loop keeps the last index.
        /// </summary>
        private void RemovePoint(Point p)
        {
            if (!SelectionService.SelectedConnections.Any())
            {
                return;
            }

            IConnection connection = SelectionService.SelectedConnections.First();
            if (connection.ConnectionType == ConnectionType.Polyline || connection.ConnectionType == ConnectionType.Spline)
            {
                if (!connection.ConnectionPoints.Any())
                {
                    return;
                }

                Rect r = new Rect(new Point(p.X - 5.0, p.Y - 5.0), new Size(10.0, 10.0));
                int index = -1;
                for (int i = 0; i < connection.ConnectionPoints.Count; i++)
                {
                    if (r.Contains(connection.ConnectionPoints[i]))
                    {
                        index = i;
                    }
                }

                if (index > -1)
                {
                    // Undo sets oldPoints back; execute applies newPoints, which is one point
                    // shorter. Both steps then update the connection.
                    IList<Point> oldPoints = connection.ConnectionPoints.Clone();
                    IList<Point> newPoints = connection.ConnectionPoints.Clone();

                    newPoints.RemoveAt(index);

                    var command = new UndoableDelegateCommand("Modify Connection Points", (x) =>
                    {
                        ConnectionUtilities.SetConnectionPoints(connection, newPoints);
                        connection.Update();
                    }, (x) =>
                    {
                        ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                        connection.Update();
                    }, null);

                    // Running through the undo service applies the change and puts it on the undo
                    // stack.
                    this.UndoRedoService.ExecuteCommand(command, null);
                }
            }
        }

        /// <summary>
        /// Inserts p as a new bend point of the first selected connection, at the place where p
        /// lies on its route; Bezier connections throw.
        /// </summary>
        private void AddPoint(Point p)
        {
            if (!SelectionService.SelectedConnections.Any())
            {
                return;
            }

            IConnection connection = SelectionService.SelectedConnections.First();

            // point is p relative to the connection's Position. The spline case hit-tests with it,
            // while the polyline case uses p directly.
            Point point = new Point(p.X - connection.Position.X, p.Y - connection.Position.Y);
            switch (connection.ConnectionType)
            {
                case ConnectionType.Polyline:
                    {
                        // Start and end points wrap the bend points so the hit test also covers
                        // the first and last segments.
                        List<Point> manyPoints = new List<Point>(connection.ConnectionPoints);
                        manyPoints.Insert(0, connection.StartPoint);
                        manyPoints.Add(connection.EndPoint);

                        bool oldIsModified = connection.IsModified;
                        // A 16x16 box centered on p (8 units each way); -1 means no segment passes
                        // through it, and nothing changes.
                        int segmentIndex = new Rect(new Point(p.X - 8.0, p.Y - 8.0), new Size(16.0, 16.0)).IntersectsLineAtIndex(manyPoints);
                        if (segmentIndex > -1)
                        {
                            IList<Point> oldPoints = connection.ConnectionPoints.Clone();
                            IList<Point> newPoints = connection.ConnectionPoints.Clone();

                            newPoints.Insert(segmentIndex, p);

                            var command = new UndoableDelegateCommand("Modify Connection Points", x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, newPoints);
                                // Execute marks the connection modified; undo restores the earlier
                                // flag.
                                connection.IsModified = true;
                                connection.Update();
                            }, x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                                connection.IsModified = oldIsModified;
                                connection.Update();
                            }, null);

                            this.UndoRedoService.ExecuteCommand(command, null);
                        }
                        break;
                    }
                case ConnectionType.Spline:
                    {
                        PathGeometry geometry = connection.Geometry as PathGeometry;
                        PathFigure lastFigure = geometry.Figures[geometry.Figures.Count - 1];
                        IEnumerable<PolyLineSegment> enumerable = lastFigure.Segments.OfType<PolyLineSegment>();
                        PolyLineSegment[] polyLineSegments = enumerable as PolyLineSegment[] ?? enumerable.ToArray();

                        // The points come from the first polyline segment of the last figure, or
                        // just the end point when there is none. The figure's start point is
                        // placed first.
                        var manyPoints = polyLineSegments.Any()
                            ? polyLineSegments.First().Points
                            : new PointCollection() { connection.EndPoint };

                        manyPoints.Insert(0, lastFigure.StartPoint);
                        PointCollection originalManyPoints = manyPoints.Clone();

                        // Hit-tested with the local point; -1 means the click missed the curve.
                        int index = new Rect(new Point(point.X - 8.0, point.Y - 8.0), new Size(16.0, 16.0)).IntersectsLineAtIndex(manyPoints);
                        if (index is -1)
                        {
                            break;
                        }

                        manyPoints.Insert(index, p);
                        // Each existing bend point is inserted where its local position hits the
                        // curve; the loop stops at the first one that misses.
                        foreach (Point connectionPoint in connection.ConnectionPoints)
                        {
                            var left = connectionPoint.X - connection.Position.X - 8.0;
                            var top = connectionPoint.Y - connection.Position.Y - 8.0;
                            index = new Rect(
                                new Point(left, top),
                                new Size(16.0, 16.0)).IntersectsLineAtIndex(manyPoints);
                            
                            if (index == -1)
                            {
                                break;
                            }
                            manyPoints.Insert(index, connectionPoint);
                        }
                        // Removing the original curve points leaves p and the re-inserted bend
                        // points in curve order, so p's index is its slot among the bend points.
                        // For example, with bend points A and B and p between them, A, p, B remain
                        // and p goes in at index 1.
                        originalManyPoints.ForEach(delegate (Point z)
                        {
                            manyPoints.Remove(z);
                        });
                        int pointIndex = manyPoints.IndexOf(p);
                        
                        // If p is no longer in the list, no point is added.
                        if (pointIndex == -1)
                        {
                            break;
                        }
                        IList<Point> oldPoints = connection.ConnectionPoints.Clone();
                        IList<Point> newPoints = connection.ConnectionPoints.Clone();

                        var oldIsModified = connection.IsModified;
                        newPoints.Insert(pointIndex, p);
                        var command = new UndoableDelegateCommand("Modify Connection Points", x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, newPoints);
                            connection.IsModified = true;
                            connection.Update();
                        }, x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                            connection.IsModified = oldIsModified;
                            connection.Update();
                        }, null);

                        this.UndoRedoService.ExecuteCommand(command, null);
                        break;
                    }
                case ConnectionType.Bezier:
                    // MouseDown returns before calling AddPoint for Bezier connections, and its
                    // catch would discard this exception anyway.
                    throw new InvalidOperationException("Adding an additional point to the Bezier type is not supported for now.");
            }
        }

        /// <summary>
        /// The composite is undone only when it holds at least one command; state is cleared either
        /// way.
        /// </summary>
        private void UndoToolAction()
        {
            if (manipulateCommand != null && manipulateCommand.Commands.Count() > 0)
            {
                this.manipulateCommand.Undo(null);
            }
            CompleteToolAction();
        }

        /// <summary>
        /// Resets per-drag state: drops the composite and the active point, clears the manipulation
        /// service, releases capture and refreshes adorners.
        /// </summary>
        private void CompleteToolAction()
        {
            manipulateCommand = null;
            ActiveManipulationPoint = null;
            ManipulationService.CleanManipulation();
            Graph.IsMouseCaptured = false;
            Graph.UpdateAdorners();
        }

        /// <summary>
        /// When the service starts at the current point, opens a composite named after the dragged
        /// end and runs it through the undo service. It then adds a detach command if that end sits
        /// on a shape, or a moving command otherwise.
        /// </summary>
        private bool StartManipulate(Point currentPoint)
        {
            bool startedManipulation = ManipulationService.StartManipulate(currentPoint);
            if (startedManipulation)
            {
                manipulateCommand = new CompositeAsyncStateCommand(
                    ActiveManipulationPoint.Type == ManipulationPointType.Source ? "Change Source" : "Change Target",
                    null,
                    null,
                    null);
                this.UndoRedoService.ExecuteCommand(manipulateCommand, Enumerable.Empty<object>());
                IShape shape = ActiveManipulationPoint.Type == ManipulationPointType.Source
                    ? ActiveManipulationPoint.Connection.Source
                    : ActiveManipulationPoint.Connection.Target;
                Telerik.Windows.Diagrams.Core.ICommand manipulateCommandInternal = ShapeConnectionTool.GetManipulationCommand(
                    new ManipulationEventArgs(ActiveManipulationPoint, Graph.ActiveConnector, currentPoint, shape != null ? ManipulationStatus.Detaching : ManipulationStatus.Moving));
                if (manipulateCommandInternal != null)
                {
                    // Only a detach runs right away; a moving command is just recorded in the
                    // composite.
                    if (shape != null)
                    {
                        manipulateCommandInternal.Execute(null);
                    }
                    manipulateCommand.AddCommand(manipulateCommandInternal);
                }
            }
            return startedManipulation;
        }
    }
}
