/*
 * Lets the user draw a link on a RadDiagram by dragging with the mouse. MouseDown starts a
 * temporary connection, attached to the shape under the pointer or floating at the point, and runs
 * the begin-creation command. MouseMove drags its free end and highlights the nearest connector.
 * MouseUp either commits the drop as one composite command or undoes the begin command when the
 * drop is rejected, and Escape cancels the same way. The fields activeConnection, addCommand and
 * initialZIndex carry state across these calls and are reset by CompleteToolAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Model.ToolBox;
using ICommand = Telerik.Windows.Diagrams.Core.ICommand;

namespace QuabeRa.Model.Tools
{
    /// <summary>
    /// Mouse tool representing shape connection (i.e. links) logic
    /// </summary>
    public abstract class ShapeConnectionTool : MouseToolBase
    {
        #region Fields

        /// <summary>
        /// Holds temporarily created connection
        /// </summary>
        protected IConnection activeConnection;

        /// <summary>
        /// Holds the initial Z index of the connection
        /// </summary>
        protected int initialZIndex;
        /// <summary>
        /// Command returned by BeginConnectionCreation and executed in StartConnection;
        /// UndoToolAction undoes it to drop a cancelled connection, and CompleteToolAction clears
        /// it.
        /// </summary>
        protected ICommand addCommand;

        #endregion

        /// <summary>
        /// Creates an instance of <see cref="ShapeConnectionTool"/>
        /// </summary>
        /// <param name="toolName">The tool name</param>
        public ShapeConnectionTool(string toolName)
            : base(toolName)
        {
            this.Cursor = DiagramCursors.Connection;
        }

        #region Properties

        /// <summary>
        /// Gets connection manipulation service
        /// </summary>
        protected IManipulationPointService ManipulationService => ServiceLocator.ManipulationPointService;

        /// <summary>
        /// Gets the RadDiagram containing the graph
        /// </summary>
        protected RadDiagram Diagram => (RadDiagram)this.Graph;

        #endregion
        
        #region Event Handling

        /// <inheritdoc />
        public override bool MouseDown(PointerArgs e)
        {
            // An inactive tool returns false so the event is left for other tools.
            if (!IsActive)
            {
                return false;
            }
            
            base.MouseDown(e);
            // The result of StartConnection is what reports the press as handled.
            return StartConnection(e);
        }

        /// <summary>
        /// Gets the shape that is in the point passed
        /// </summary>
        /// <param name="point">Some point</param>
        /// <returns>Shape that is in the point passed</returns>
        protected virtual IShape GetTarget(Point point)
        {
            // Expects the point in diagram coordinates. On overlapping shapes, the first
            // match in collection order wins whatever the Z order. Returns null over empty canvas.
            return Diagram.Shapes.FirstOrDefault(c => c.ActualBounds.Contains(point));
        }

        /// <summary>
        /// Starts connection process (fires when mouse left button is down)
        /// </summary>
        /// <param name="pointerArgs">Information passed when pointer is activated</param>
        /// <returns>True if the event is handled, otherwise false</returns>
        protected virtual bool StartConnection(PointerArgs pointerArgs)
        {
            // Hit test in diagram coordinates; null when the press is over empty canvas.
            IShape targetShape = this.GetTarget(pointerArgs.TransformedPoint);
            // If the manipulation service refuses to start, the connector highlight is dropped and
            // the press is still reported as handled, with no connection created.
            if (
                ManipulationService.OnManipulationStarted(null, this.ActiveConnector, pointerArgs.TransformedPoint))
            {
                if (targetShape != null)
                {
                    // Over a shape, the connection starts attached to that shape with no target
                    // yet.
                    this.activeConnection = ControllerService.CreateConnection(targetShape, null);
                }
                else
                {
                    // Over empty canvas, it starts as a zero-length line with both ends at the
                    // pointer.
                    this.activeConnection = ControllerService.CreateConnection(
                        pointerArgs.TransformedPoint,
                        pointerArgs.TransformedPoint);
                }

                // The begin command is executed at once and kept in addCommand so UndoToolAction
                // can revert it if the drop is cancelled or rejected.
                this.addCommand = ControllerService.BeginConnectionCreation(activeConnection);
                this.addCommand.Execute(null);
                // Mouse capture stays on until CompleteToolAction clears it.
                this.Graph.IsMouseCaptured = true;
            }
            else
            {
                this.DeactiveteActiveConnector();
                return true;
            }

            if (this.activeConnection != null)
            {
                if (this.ActiveConnector != null)
                {
                    // Records by name which connector the drag began at.
                    this.activeConnection.SourceConnectorPosition = this.ActiveConnector.Name;
                }

                // The original Z index is kept for MouseUp to restore; 32767 lifts the connection
                // above other items while it is dragged.
                this.initialZIndex = this.activeConnection.ZIndex;
                this.activeConnection.ZIndex = 32767;
                this.activeConnection.Visibility = Visibility.Visible;
                // Position, start and end all begin at the pointer, so MouseMove only has to move
                // EndPoint.
                this.activeConnection.Position = pointerArgs.TransformedPoint;
                this.activeConnection.StartPoint = pointerArgs.TransformedPoint;
                this.activeConnection.EndPoint = pointerArgs.TransformedPoint;
            }

            return true;
        }

        /// <inheritdoc />
        public override bool MouseMove(PointerArgs e)
        {
            if (!IsActive)
            {
                return false;
            }

            // Without an active connection, moves are swallowed but change nothing.
            if (this.activeConnection != null)
            {
                this.activeConnection.EndPoint = e.TransformedPoint;
                this.activeConnection.Update(false);
                // The previously highlighted connector is switched off before the one nearest the
                // pointer, for this connection type, is activated.
                this.DeactiveteActiveConnector();
                ConnectionUtilities.ActivateNearestConnector(this.Graph, this.ActiveConnector, this.activeConnection.ConnectionType, e.TransformedPoint);
            }

            return true;
        }

        /// <inheritdoc />
        public override bool MouseUp(PointerArgs e)
        {
            if (!IsActive)
            {
                return false;
            }

            if (this.activeConnection != null)
            {
                // The Z index is restored whether the drop is accepted or not.
                this.activeConnection.ZIndex = this.initialZIndex;
                // Attaching when the pointer is over a shape, otherwise Detached; the manipulation
                // service judges the drop from this status.
                ManipulationStatus status = GetTarget(e.TransformedPoint) != null ? ManipulationStatus.Attaching : ManipulationStatus.Detached;
                // The args describe the connection's Target handle, the diagram's active connector
                // and the drop point.
                ManipulationEventArgs manipulationEventArgs = new ManipulationEventArgs(this.activeConnection.ManipulationPoints.FirstOrDefault(x => x.Type == ManipulationPointType.Target), this.Graph.ActiveConnector, e.TransformedPoint, status);
                var undoCancelled = false;

                CompositeCommand cmd = new CompositeCommand("Add Connection");

                // The drop is rejected when the active connector is not a valid target for the
                // source and connection type, or when the manipulation service refuses completion;
                // then the begin command is undone instead of committed.
                if (!ConnectionUtilities.IsTargetShapeValid(this.Graph.ActiveConnector, this.activeConnection.Source, this.activeConnection.ConnectionType) || !ManipulationService.OnManipulationCompleted(manipulationEventArgs))
                {
                    undoCancelled = true;
                }
                else
                {
                    // The completion command is added without being executed here.
                    cmd.AddCommand( ControllerService.CompleteConnectionCreation(this.activeConnection) );

                    // The endpoint change is executed immediately and also added, so the whole
                    // drop forms one Add Connection entry for the undo-redo service.
                    var cmd2 = GetManipulationCommand(manipulationEventArgs);
                    if (cmd2 != null)
                    {
                        cmd2.Execute(null);
                        cmd.AddCommand(cmd2);
                    }
                }

                if (undoCancelled) this.UndoToolAction();
                else
                {
                    UndoRedoService.ExecuteCommand(cmd);
                }
            }

            // Runs on every path, including after UndoToolAction, then hands control back to the
            // primary tool; false leaves the release unhandled.
            this.CompleteToolAction();
            ToolService.ActivatePrimaryTool();
            return false;
        }

        /// <inheritdoc />
        public override bool KeyDown(KeyArgs key)
        {
            // Escape only matters mid-drag; it reverts the begin command and clears the drag
            // state, while this tool stays the active one.
            if (IsActive && activeConnection != null)
            {
                if (key.Key == Key.Escape)
                {
                    this.UndoToolAction();
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Methods

        #region Private Methods

        /// <summary>
        /// Returns a command that implements all necessary properties
        /// of a connection manipulation
        /// </summary>
        /// <param name="manipulationArgs">Arguments containing the necessary information</param>
        /// <returns>Returns an <see cref="ICommand"/> object</returns>
        public static ICommand GetManipulationCommand(ManipulationEventArgs manipulationArgs)
        {
            // Static, so it depends only on the args: the handle's connection and type decide
            // which command is built.
            IConnection connection = manipulationArgs.ManipulationPoint.Connection;
            // Captured before any change so each undo delegate restores the earlier modified flag.
            bool oldIsModified = connection.IsModified;

            ManipulationPointType type = manipulationArgs.ManipulationPoint.Type;
            IConnector connector = manipulationArgs.Connector;
            Point currentPosition = manipulationArgs.CurrentPosition;

            ICommand command = null;
            switch (type)
            {
                // Endpoint handles map to the diagram library's source and target change commands,
                // using the connector and position from the args.
                case ManipulationPointType.Source:
                    command = new ChangeSourceCommand(connection, connector, currentPosition);
                    break;
                case ManipulationPointType.Target:
                    command = new ChangeTargetCommand(connection, connector, currentPosition);
                    break;
                case ManipulationPointType.Last:
                    // Moves the second connection point to the Last handle, e.g. points [A, B, C]
                    // with Last at L become [A, L, C]; needs at least two points and a Last
                    // handle, or the indexing and First throw.
                    List<Point> oldPointsMove = connection.ConnectionPoints.ToList();
                    IList<Point> newPointsMove = connection.ConnectionPoints.Clone();
                    newPointsMove[1] =
                        connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.Last).Position;

                    command = new UndoableDelegateCommand("Modify Connection",
                        x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, newPointsMove);
                            connection.IsModified = true;
                            connection.Update(false);
                        },
                        x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, oldPointsMove);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;

                case ManipulationPointType.First:
                    List<Point> oldPointsHorizontal = connection.ConnectionPoints.ToList();
                    // Replaces all points with exactly two, the First and Last handle positions,
                    // e.g. [A, B, C, D] with handles F and L becomes [F, L]. Execute calls
                    // Update(true), undo Update(false).
                    Point[] newPointsHorizontal = new[]
                    {
                        connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.First).Position,
                        connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.Last).Position
                    };

                    command = new UndoableDelegateCommand("Modify Connection",
                        x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, newPointsHorizontal);
                            connection.IsModified = true;
                            connection.Update(true);
                        },
                        x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, oldPointsHorizontal);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;

                case ManipulationPointType.Intermediate:
                    List<Point> oldPointsUpdateit = connection.ConnectionPoints.ToList();
                    // The intermediate handle positions are copied when the command is built, so
                    // redo restores the same points.
                    var points = connection.ManipulationPoints.Where(m => m.Type == ManipulationPointType.Intermediate).Select(p => p.Position).ToList();

                    // Execute sets the points to the intermediate handle positions; undo puts back
                    // the points captured above.
                    command = new UndoableDelegateCommand("Modify Connection",
                        x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, points);
                            connection.IsModified = true;
                            connection.Update(false);
                        },
                        x =>
                        {
                            ConnectionUtilities.SetConnectionPoints(connection, oldPointsUpdateit);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;
                // Any other handle type yields null, which MouseUp checks before using the
                // command.
                default:
                    break;
            }
            return command;
        }

        /// <summary>
        /// Completes the tool action
        /// </summary>
        protected void CompleteToolAction()
        {
            // Runs both after a committed drop and after a cancel.
            this.DeactiveteActiveConnector();

            if (this.activeConnection != null)
            {
                // Selected before the field is cleared; after a cancel the field is already null,
                // so nothing is selected.
                SelectionService.SelectItem(this.activeConnection);
            }

            // Resets the drag state so the next MouseDown starts fresh.
            this.addCommand = null;
            this.ActiveConnector = null;
            this.activeConnection = null;
            this.HitItem = null;
            // Releases capture, refreshes adorners and turns every connector off.
            this.Graph.IsMouseCaptured = false;
            this.Graph.UpdateAdorners();
            ConnectionUtilities.DeactivateConnectors(this.Graph);
        }

        /// <summary>
        /// Cancels the connection creation process
        /// </summary>
        protected void UndoToolAction()
        {
            // Reverts the begin command from StartConnection when one ran.
            if (this.addCommand != null)
            {
                this.addCommand.Undo(null);
            }

            // Cleared before CompleteToolAction so the cancelled connection is not selected.
            this.activeConnection = null;
            this.CompleteToolAction();
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Deactivates the active connector in the diagram
        /// </summary>
        protected void DeactiveteActiveConnector()
        {
            // Turns off the diagram's current active connector, if any; the tool's own
            // ActiveConnector reference is reset only in CompleteToolAction.
            if (this.Graph.ActiveConnector != null)
            {
                this.Graph.ActiveConnector.IsActive = false;
            }
        }
        #endregion

        #endregion
    }
}
