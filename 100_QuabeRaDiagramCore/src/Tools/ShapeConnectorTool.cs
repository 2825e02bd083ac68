/*
 * Creates a relationship connection by press, drag and release. A press on a shape or one of its
 * connectors starts a RelationshipConnection, runs the controller's begin command directly and
 * captures the mouse. Dragging moves the loose end and, on every move, re-picks the nearest valid
 * connector to highlight. On release, creation completes as one composite undoable command, but
 * only when the graph has an active connector on a shape, the target passes the polyline self-loop
 * rule and the manipulation service accepts the result. Otherwise the begin command is undone.
 * GetManipulationCommand builds the undoable command for moving a given manipulation point, and
 * MouseUp uses it for the target end.
 */
namespace QuabeRa.Diagram.Core.Tools {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.Windows.Diagrams.Core;
    using QuabeRa.Model.Tools;
using ICommand = Telerik.Windows.Diagrams.Core.ICommand;
    using System.Windows;
    using System.Windows.Input;
    using QuabeRa.Diagram.Core.Shapes;

    public class ShapeConnectorTool : PrimaryMouseToolBase {

        public const string ToolName = "Relationship Tool";

        /// <summary>
        /// Non-null only between a successful press and the end of the gesture; CompleteToolAction
        /// clears it.
        /// </summary>
        private IConnection activeConnection;

        /// <summary>
        /// Holds the connection's ZIndex from before the drag, so it can be restored on release
        /// after being raised to 32767 during the drag.
        /// </summary>
        private int initialZIndex;
        private ICommand addCommand;

        public ShapeConnectorTool() : base(ToolName) {
            this.Cursor = DiagramCursors.Connection;
        }

        private IManipulationPointService ManipulationService {
            get {
                return this.ServiceLocator.ManipulationPointService;
            }
        }

        /// <summary>
        /// These resolve the same services as the base class's protected properties, through the
        /// same locator.
        /// </summary>
        private IUndoRedoService UndoRedoService {
            get {
                return this.ServiceLocator.UndoRedoService;
            }
        }

        private IControllerService ControllerService {
            get {
                return this.ServiceLocator.ControllerService;
            }
        }

        public override bool MouseDown(PointerArgs e) {
            if(!IsActive)
                return false;

            // The base call refreshes ActiveConnector and HitItem and may activate the
            // manipulation tool.
            base.MouseDown(e);
            // A pressed connector's shape takes priority over the hit item, and the hit item
            // counts only if it is a shape.
            IShape shape = this.ActiveConnector != null ? this.ActiveConnector.Shape : this.HitItem as IShape;
            // If the manipulation service refuses the start, the graph's highlighted connector is
            // switched off and the press is consumed without starting a connection.
            bool canManipulate = this.ManipulationService.OnManipulationStarted(null, this.ActiveConnector, e.TransformedPoint);
            if(canManipulate) {
                if(shape != null) {
                    // activeConnection is normally null at press time because each gesture ends by
                    // clearing it; if it is still set, the pressed shape becomes its target.
                    if(this.activeConnection == null) {
                        this.activeConnection = new RelationshipConnection { Source = shape, SourceConnectorPosition = "Gliding", TargetConnectorPosition = "Gliding" };
                    } else {
                        this.activeConnection.Target = shape;
                    }
                } else {
                    // The press started on neither a connector nor a shape, so there is nothing to
                    // connect from.
                    return false;
                }

                // Executed outside the undo/redo service; UndoToolAction reverses it when the
                // gesture is cancelled.
                this.addCommand = this.ControllerService.BeginConnectionCreation(this.activeConnection);
                this.addCommand.Execute(null);
                Graph.IsMouseCaptured = true;
            } else {
                this.DeactiveteActiveConnector();
                return true;
            }

            if(activeConnection != null) {
                // Pressing on a specific connector overrides "Gliding" with that connector's name
                // for the source end.
                if(this.ActiveConnector != null) {
                    activeConnection.SourceConnectorPosition = this.ActiveConnector.Name;
                }

                this.initialZIndex = activeConnection.ZIndex;
                activeConnection.ZIndex = 32767;
                activeConnection.Visibility = Visibility.Visible;
                activeConnection.Position = e.TransformedPoint;
                activeConnection.StartPoint = e.TransformedPoint;
                activeConnection.EndPoint = e.TransformedPoint;
            }

            return true;
        }

        /// <summary>
        /// Each move first switches off the previously highlighted connector, then lets
        /// ActivateNearestConnector pick at most one new one. The source connector from the press
        /// is passed along so the self-loop rule can be checked.
        /// </summary>
        public override bool MouseMove(PointerArgs e) {
            if(!IsActive)
                return false;

            if(this.activeConnection != null) {
                this.activeConnection.EndPoint = e.TransformedPoint;
                this.activeConnection.Update(false);
                
                this.DeactiveteActiveConnector();
                ActivateNearestConnector(this.ActiveConnector, this.activeConnection.ConnectionType, e.TransformedPoint);
            }

            return true;
        }

        public override bool MouseUp(PointerArgs e) {
            if(!IsActive)
                return false;

            if(this.activeConnection != null) {
                this.activeConnection.ZIndex = this.initialZIndex;
                // The release counts as ready to complete only when some connector on a shape is
                // highlighted; otherwise the manipulation service is told it is cancelling.
                ManipulationStatus status = this.Graph.ActiveConnector != null && this.Graph.ActiveConnector.Shape != null ? ManipulationStatus.ReadyToComplete : ManipulationStatus.Cancelling;
                // Built around the connection's Target manipulation point, so
                // GetManipulationCommand produces a change-target command.
                ManipulationEventArgs manipulationArgs = new ManipulationEventArgs(this.activeConnection.ManipulationPoints.FirstOrDefault(x => x.Type == ManipulationPointType.Target), this.Graph.ActiveConnector, e.TransformedPoint, status);

                bool cancel = false;
                CompositeCommand command = new CompositeCommand("Add Connection");
                // Cancels when the highlighted connector belongs to the source shape of a polyline
                // connection, or when the manipulation service rejects completion.
                if(!this.IsTargetShapeValid(this.Graph.ActiveConnector, activeConnection.Source, activeConnection.ConnectionType) || !this.ManipulationService.OnManipulationCompleted(manipulationArgs)) {
                    cancel = true;
                } else {
                    // The completion and target-change commands are grouped, so a single undo
                    // removes the whole connection. The target change is executed right away,
                    // before the group is handed to the undo/redo service.
                    command.AddCommand(this.ControllerService.CompleteConnectionCreation(this.activeConnection));
                    ICommand manipulationCommand = ShapeConnectorTool.GetManipulationCommand(manipulationArgs);
                    if(manipulationCommand != null) {
                        manipulationCommand.Execute(null);
                        command.AddCommand(manipulationCommand);
                    }
                }

                if(cancel) {
                    this.UndoToolAction();
                } else {
                    this.UndoRedoService.ExecuteCommand(command);
                }
            }

            // Runs on every release of an active tool, even when no connection was started, and
            // then hands control back to the primary tool.
            CompleteToolAction();
            ToolService.ActivatePrimaryTool();

            return false;
        }

        /// <summary>
        /// Sets the connector adorner on every shape whose bounds, inflated by the activation
        /// radius and honouring rotation, contain the point. Then it activates a single connector.
        /// It walks the valid shapes in ascending ZIndex order and checks each connector's distance
        /// from the point. Any connector inside the activation radius shows its shape's adorner,
        /// and the first one inside the smaller hit radius is activated, which ends the search. If
        /// none is close enough, the topmost valid shape containing the point gets its "Gliding"
        /// connector, or failing that its "Auto" connector.
        /// </summary>
        private void ActivateNearestConnector(IConnector activeConnector, ConnectionType connectionType, Point point) {
            // With segmentation enabled, only shapes near the point are considered; either way
            // they are ordered by ascending ZIndex. The query is lazy and is evaluated again on
            // each use below.
            IEnumerable<IShape> shapesToProcess = Graph.Segmentation.IsSegmentationEnabled
                ? Graph.Segmentation.GetShapes(point, DiagramConstants.ConnectorActivationRadius).OrderBy(s => s.ZIndex)
                : this.Graph.Shapes.OrderBy(s => s.ZIndex);

            foreach(IShape shape in this.Graph.Shapes) {
                shape.IsConnectorsAdornerVisible = shape.Bounds.InflateRect(DiagramConstants.ConnectorActivationRadius).Contains(point, shape.RotationAngle);
            }

            foreach(IShape shape in shapesToProcess.Where(s => this.IsTargetShapeValid(activeConnector, s, connectionType))) {
                foreach(IConnector connector in shape.Connectors) {
                    double distance = connector.AbsolutePosition.Distance(point);
                    if(distance < DiagramConstants.ConnectorActivationRadius) {
                        shape.IsConnectorsAdornerVisible = true;

                        if(distance < DiagramConstants.ConnectorHitTestRadius) {
                            connector.IsActive = true;
                            return;
                        }
                    }
                }
            }

            // LastOrDefault over ascending ZIndex picks the topmost shape that contains the point.
            IShape lastShape = shapesToProcess.LastOrDefault(s => s.Bounds.Contains(point, s.RotationAngle));

            if(lastShape != null && this.IsTargetShapeValid(activeConnector, lastShape, connectionType)) {

                if(lastShape.Connectors.Contains("Gliding")) {
                    lastShape.Connectors["Gliding"].IsActive = true;
                   
                    return;
                } else if(lastShape.Connectors.Contains("Auto")) {
                    lastShape.Connectors["Auto"].IsActive = true;
                    
                }
            }
        }

        /// <summary>
        /// Returns false in one case only: a source connector is given, it sits on the target
        /// shape, and the connection is a polyline. For example, a polyline started from a
        /// connector on shape A and released over A is rejected, while a bezier from the same
        /// connector is allowed.
        /// </summary>
        bool IsTargetShapeValid(IConnector sourceConnector,IShape targetShape,ConnectionType connectionType){
            return sourceConnector == null ||
                                sourceConnector.Shape != targetShape || connectionType != ConnectionType.Polyline;
        }

        public override bool KeyDown(KeyArgs key) {
            if(IsActive && activeConnection != null && key.Key == Key.Escape) {
                this.UndoToolAction();
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns an undoable command for moving the manipulation point in the arguments, or null
        /// for point types not listed. oldIsModified and the old point lists are captured when the
        /// command is built, so undo restores the state from that moment.
        /// </summary>
        internal static ICommand GetManipulationCommand(ManipulationEventArgs manipulationArgs) {
            IConnection connection = manipulationArgs.ManipulationPoint.Connection as IConnection;
            ManipulationPointType pointType = manipulationArgs.ManipulationPoint.Type;
            IConnector connector = manipulationArgs.Connector;
            Point position = manipulationArgs.CurrentPosition;

            bool oldIsModified = connection.IsModified;

            ICommand manipulationCommand = null;
            switch(pointType) {
                case ManipulationPointType.Source:
                    // Source and target moves are delegated to the library's reconnect commands,
                    // using the connector and position from the arguments.
                    manipulationCommand = new ChangeSourceCommand(connection, connector, position, null, null);
                    break;
                case ManipulationPointType.Target:
                    manipulationCommand = new ChangeTargetCommand(connection, connector, position);
                    break;
                case ManipulationPointType.Last:
                    // The old points are snapshotted with ToList, so undo does not see the later
                    // edits.
                    List<Point> oldPoints = connection.ConnectionPoints.ToList();
                    IList<Point> newPoints = CommonExtensions.Clone(connection.ConnectionPoints);
                    // Only the second connection point is replaced with the Last handle's
                    // position, so the cloned list must hold at least two points.
                    newPoints[1] = connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.Last).Position;
                    manipulationCommand = new UndoableDelegateCommand("Modify Connection",
                        x => {
                            ConnectionUtilities.SetConnectionPoints(connection, newPoints);
                            connection.IsModified = true;
                            connection.Update(false);
                        },
                        x => {
                            ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;
                case ManipulationPointType.First:
                    oldPoints = connection.ConnectionPoints.ToList();
                    // The connection is reduced to exactly two points, the positions of the First
                    // and Last handles. Execute updates with true, while undo updates with false.
                    Point[] handlePoints = new Point[] {
                        connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.First).Position,
                        connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.Last).Position
                    };
                    manipulationCommand = new UndoableDelegateCommand("Modify Connection",
                        x => {
                            ConnectionUtilities.SetConnectionPoints(connection, handlePoints);
                            connection.IsModified = true;
                            connection.Update(true);
                        },
                        x => {
                            ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;
                case ManipulationPointType.Intermediate:
                    oldPoints = connection.ConnectionPoints.ToList();
                    // The intermediate positions are copied when the command is built, so a redo
                    // restores the same points.
                    IEnumerable<Point> points = connection.ManipulationPoints
                        .Where(x => x.Type == ManipulationPointType.Intermediate)
                        .Select(x => x.Position).ToList();

                    manipulationCommand = new UndoableDelegateCommand("Modify Connection",
                        x => {
                            ConnectionUtilities.SetConnectionPoints(connection, points);
                            connection.IsModified = true;
                            connection.Update(false);
                        },
                        x => {
                            ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;
            }

            return manipulationCommand;
        }


        /// <summary>
        /// Switches off the highlighted connector and selects the connection, if any, before
        /// clearing state and releasing mouse capture.
        /// </summary>
        private void CompleteToolAction() {
            this.DeactiveteActiveConnector();
            if(this.activeConnection != null) {
                this.SelectionService.SelectItem(this.activeConnection);
            }

            this.addCommand = null;
            this.ActiveConnector = null;
            this.activeConnection = null;
            this.HitItem = null;
            this.Graph.IsMouseCaptured = false;
            this.Graph.UpdateAdorners();
        }

        /// <summary>
        /// Clears activeConnection before CompleteToolAction so that a cancelled connection is not
        /// selected.
        /// </summary>
        private void UndoToolAction() {
            if(this.addCommand != null) {
                this.addCommand.Undo(null);
            }

            this.activeConnection = null;
            this.CompleteToolAction();
        }

        /// <summary>
        /// Affects only the connector the graph currently reports as active.
        /// </summary>
        private void DeactiveteActiveConnector() {
            if(this.Graph.ActiveConnector != null) {
                this.Graph.ActiveConnector.IsActive = false;
            }
        }
    }
}
