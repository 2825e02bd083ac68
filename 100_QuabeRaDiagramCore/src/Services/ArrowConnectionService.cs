/*
 * Implements a drawing tool that lets the user drag out one red arrow connection on the diagram
 * and commit it through the undo/redo service. MouseDown asks the manipulation-point service
 * whether a drag may start, creates a connection whose start and end are the pressed point, and
 * executes the begin-creation command. MouseMove keeps moving the end point under the pointer.
 * MouseUp groups the completion command and a target-change command from GetManipulationCommand
 * into one composite command. The fields activeConnection and addCommand carry the drag between
 * these calls until CompleteToolAction clears them and the primary tool is reactivated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Model.Tools;
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Services
{
    public class ArrowConnectionService : MouseService
    {
        /// <summary>
        /// The connection being drawn. A successful MouseDown sets it, MouseMove and MouseUp read
        /// it, and CompleteToolAction resets it to null.
        /// </summary>
        private IConnection activeConnection;
        /// <summary>
        /// Holds the command returned by BeginConnectionCreation, which MouseDown executes at once;
        /// it is kept so UndoToolAction can undo that insertion.
        /// </summary>
        private ICommand addCommand;
        public const string ToolName = "ArrowConnectionService";

        public ArrowConnectionService() : base(ToolName)
        {
        }

        private IUndoRedoService UndoRedoService
        {
            get
            {
                return this.ServiceLocator.UndoRedoService;
            }
        }

        /// <summary>
        /// Passed to OnManipulationStarted on each press; within this class it is only ever reset
        /// to null, in CompleteToolAction.
        /// </summary>
        protected IConnector ActiveConnector { get; set; }

        private IManipulationPointService ManipulationService
        {
            get
            {
                return this.ServiceLocator.ManipulationPointService;
            }
        }

        private IControllerService ControllerService
        {
            get
            {
                return this.ServiceLocator.ControllerService;
            }
        }

        #region IMouseListener Members

        /// <summary>
        /// Returns false while inactive. Otherwise the base call records the press point and
        /// captures the mouse before the connection is started.
        /// </summary>
        public override bool MouseDown(PointerArgs e)
        {
            if (!this.IsActive)
            {
                return false;
            }

            base.MouseDown(e);

            // If the manipulation service refuses to start here, no connection is made and only
            // the diagram's active connector is deactivated; the event is still reported as
            // handled.
            if (this.ManipulationService.OnManipulationStarted(null, this.ActiveConnector, e.TransformedPoint))
            {
                // Start and end coincide at the pressed point, and MouseMove then stretches the
                // end point away from it.
                this.activeConnection = this.ControllerService.CreateConnection(e.TransformedPoint, e.TransformedPoint);
                this.activeConnection.TargetCapType = CapType.Arrow1Filled;
                // The two casts below throw unless the controller service returned a
                // RadDiagramConnection.
                this.activeConnection.TargetCapSize = new Size(5, 5);
                ((RadDiagramConnection)this.activeConnection).StrokeThickness = 10;
                ((RadDiagramConnection)this.activeConnection).Stroke = new SolidColorBrush(Colors.Red);
                // The begin-creation command is executed directly rather than through the
                // undo/redo service, so the connection is on the diagram during the drag.
                this.addCommand = this.ControllerService.BeginConnectionCreation(this.activeConnection);
                this.addCommand.Execute(null);
                ((IGraph)this.Graph).IsMouseCaptured = true;
            }
            else
            {
                this.DeactiveteActiveConnector();
                return true;
            }

            if (this.activeConnection != null)
            {

                this.activeConnection.Visibility = Visibility.Visible;
            }

            return true;
        }

        public override bool MouseMove(PointerArgs e)
        {
            if (!this.IsActive)
            {
                return false;
            }

            if (this.activeConnection != null)
            {
                // Each move sets only the end point and redraws with Update(false); nothing
                // reaches the undo/redo service before MouseUp.
                this.activeConnection.EndPoint = e.TransformedPoint;
                this.activeConnection.Update(false);
            }

            return true;
        }

        public override bool MouseUp(PointerArgs e)
        {
            if (!this.IsActive)
            {
                return false;
            }

            if (this.activeConnection != null)
            {
                // The status is MouseUp only when the diagram's active connector exists and
                // belongs to a shape; releasing over empty space or a connector without a shape
                // gives Cancel.
                var status = this.Graph.ActiveConnector?.Shape != null ? ManipulationStatus.MouseUp : ManipulationStatus.Cancel;
                // Picking the Target manipulation point makes GetManipulationCommand build a
                // ChangeTargetCommand with the connector under the pointer and the release
                // position.
                var manipulationArgs = new ManipulationEventArgs(this.activeConnection.ManipulationPoints.FirstOrDefault(x => x.Type == ManipulationPointType.Target), this.Graph.ActiveConnector, e.TransformedPoint, status);

                // The completion and the target change are grouped under the name "Add Connection"
                // and executed together.
                var cmd = new CompositeCommand("Add Connection");
                cmd.AddCommand(this.ControllerService.CompleteConnectionCreation(this.activeConnection));
                cmd.AddCommand(GetManipulationCommand(manipulationArgs));

                UndoRedoService.ExecuteCommand(cmd, null);
            }

            // Runs whether or not a connection was drawn: tool state is cleared, the primary tool
            // takes over, and the method returns false.
            this.CompleteToolAction();
            this.ToolService.ActivatePrimaryTool();
            return false;
        }

        #endregion

        /// <summary>
        /// Turns a finished drag of one manipulation point into a command. Source and Target give
        /// ChangeSourceCommand or ChangeTargetCommand with the connector and position. The three
        /// moving cases snapshot the connection points and IsModified so the undo delegate can
        /// restore them. Any other point type returns null.
        /// </summary>
        internal static ICommand GetManipulationCommand(ManipulationEventArgs manipulationArgs)
        {
            IConnection connection = manipulationArgs.ManipulationPoint.Connection;
            var manipulationPointType = manipulationArgs.ManipulationPoint.Type;

            IConnector connector = manipulationArgs.Connector;
            Point p = manipulationArgs.CurrentPosition;
            // Captured before any command runs, so each undo delegate restores the flag as it was
            // before the drag.
            bool oldIsModified = connection.IsModified;

            ICommand command = null;

            switch (manipulationPointType)
            {
                case ManipulationPointType.Source:
                    command = new ChangeSourceCommand(connection, connector, p);
                    break;
                case ManipulationPointType.Target:
                    command = new ChangeTargetCommand(connection, connector, p);
                    break;

                case ManipulationPointType.MovingEndPoint:
                    {
                        // ToList takes a snapshot of the points for the undo delegate.
                        List<Point> oldPoints = connection.ConnectionPoints.ToList();

                        var newPoints = connection.ConnectionPoints.Clone();
                        // Only index 1 of the route is replaced, by the position of the
                        // MovingEndPoint handle. First throws if there is no such handle.
                        newPoints[1] = connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.MovingEndPoint).Position;
                        command = new UndoableDelegateCommand(
                            "Modify Connection",
                            x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, newPoints);
                                connection.IsModified = true;
                                connection.Update(false);
                            },

                            x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                                connection.IsModified = oldIsModified;
                                connection.Update(false);
                            });
                    }
                    break;

                case ManipulationPointType.MovingStartPoint:
                    {
                        List<Point> oldPoints = connection.ConnectionPoints.ToList();

                        // The route is rebuilt as exactly two points: the moving start handle's
                        // position, then the moving end handle's position.
                        Point[] newPoints = new[]
                                                {  
                                                    connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.MovingStartPoint).Position, 
                                                    connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.MovingEndPoint).Position 
                                                };
                        command = new UndoableDelegateCommand(
                            "Modify Connection",
                            x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, newPoints);
                                connection.IsModified = true;
                                connection.Update(true);
                            },

                            x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                                connection.IsModified = oldIsModified;
                                connection.Update(false);
                            });
                    }
                    break;

                case ManipulationPointType.Move:
                    {
                        List<Point> oldPoints = connection.ConnectionPoints.ToList();
                        // This is a deferred LINQ query, so the Move handle positions are read
                        // each time the execute delegate runs, not when the command is built.
                        var points =
                            connection.ManipulationPoints.Where(x => x.Type == ManipulationPointType.Move).Select(x => x.Position);
                        command = new UndoableDelegateCommand(
                            "Modify Connection",
                            x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, points);
                                connection.IsModified = true;
                                connection.Update(false);
                            },

                            x =>
                            {
                                ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
                                connection.IsModified = oldIsModified;
                                connection.Update(false);
                            });
                    }
                    break;
            }

            return command;
        }

        /// <summary>
        /// Shared cleanup for MouseUp and UndoToolAction. It deactivates the diagram's active
        /// connector, selects the drawn connection if there is one, clears all per-drag state and
        /// refreshes the adorners.
        /// </summary>
        private void CompleteToolAction()
        {
            this.DeactiveteActiveConnector();

            if (activeConnection != null)
            {
                SelectionService.SelectItem(activeConnection, false);
            }

            this.addCommand = null;
            this.ActiveConnector = null;
            this.activeConnection = null;
            this.HitItem = null;
            this.Graph.UpdateAdorners();
        }

        /// <summary>
        /// Undoes the begin-creation command and then cleans up. activeConnection is nulled first
        /// so that CompleteToolAction does not select the removed connection.
        /// </summary>
        private void UndoToolAction()
        {
            if (this.addCommand != null)
            {
                this.addCommand.Undo(null);
            }

            this.activeConnection = null;
            this.CompleteToolAction();
        }

        /// <summary>
        /// Clears IsActive on the diagram's current active connector, if there is one.
        /// </summary>
        private void DeactiveteActiveConnector()
        {
            if (this.Graph.ActiveConnector != null)
            {
                this.Graph.ActiveConnector.IsActive = false;
            }
        }
    }
}
