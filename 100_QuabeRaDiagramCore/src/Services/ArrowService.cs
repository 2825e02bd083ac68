namespace QuabeRa.Diagram.Core.Services
{
    using System;
    using System.Linq;
    using System.Windows;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Diagrams.Core;
    using QuabeRa.Model.Tools;

    /// <summary>
    /// Represent <see cref="ArrowService"/> class, a class used for drawing connections
    /// over Telerik's RadDiagram control.
    /// </summary>
    public class ArrowService : MouseService
    {
        /// <summary>
        /// The tool name of the service.
        /// </summary>
        public const string ToolName = "ArrowService";

        /// <summary>
        /// The active newly created connection.
        /// </summary>
        private IConnection activeConnection;

        /// <summary>
        /// Auxiliary field.
        /// </summary>
        private ICommand addCommand;

        /// <summary>
        /// Initializes a new instance of the ArrowService class.
        /// </summary>
        public ArrowService() : base(ToolName)
        {
        }

        /// <summary>
        /// Gets the undo-redo service.
        /// </summary>
        private IUndoRedoService UndoRedoService
        {
            get
            {
                return ServiceLocator.UndoRedoService;
            }
        }

        /// <summary>
        /// Gets or sets the active (highlighted) connector.
        /// </summary>
        protected IConnector ActiveConnector { get; set; }

        /// <summary>
        /// Gets the manipulation points service.
        /// </summary>
        private IManipulationPointService ManipulationService
        {
            get
            {
                return ServiceLocator.ManipulationPointService;
            }
        }

        /// <summary>
        /// Gets the service used for retrieving controllers.
        /// </summary>
        private IControllerService ControllerService
        {
            get
            {
                return ServiceLocator.ControllerService;
            }
        }

        /// <summary>
        /// Defines the action when mouse down happens.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        /// <returns>Returns true if the service has completed its work.</returns>
        public override bool MouseDown(PointerArgs e)
        {
            // Returning false while inactive lets other services handle the event.
            if (!IsActive)
            {
                return false;
            }

            base.MouseDown(e);
            // If no manipulation can start here, the highlighted connector is cleared and the
            // event is still consumed.
            if (this.ManipulationService.OnManipulationStarted(null, this.ActiveConnector, e.TransformedPoint))
            {
                // Start and end are both the pointer, so the connection has zero length until the
                // first move.
                this.activeConnection = this.ControllerService.CreateConnection(e.TransformedPoint, e.TransformedPoint);
                this.activeConnection.TargetCapType = CapType.Arrow1Filled;
                this.activeConnection.TargetCapSize = new Size(5, 5);
                ((RadDiagramConnection)this.activeConnection).StrokeThickness = 10;

                // The creation command runs at once so the connection shows while dragging. It is
                // recorded for undo only on mouse up.
                this.addCommand = this.ControllerService.BeginConnectionCreation(this.activeConnection);
                // Mouse capture on the graph keeps move and up events coming while the pointer is
                // outside the shapes.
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

        /// <summary>
        /// Defines the action when mouse move happens.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        /// <returns>Returns true if the service has completed its work.</returns>
        public override bool MouseMove(PointerArgs e)
        {
            if (!IsActive)
            {
                return false;
            }

            if (this.activeConnection != null)
            {
                // Only the end follows the pointer. The start stays where the drag began.
                this.activeConnection.EndPoint = e.TransformedPoint;
                this.activeConnection.Update(false);
            }

            return true;
        }

        /// <summary>
        /// Defines the action when mouse up happens.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        /// <returns>Returns true if the service has completed its work.</returns>
        public override bool MouseUp(PointerArgs e)
        {
            if (!IsActive)
            {
                return false;
            }

            if (this.activeConnection != null)
            {
                ManipulationStatus manipulationStatus = this.Graph.ActiveConnector?.Shape != null ? ManipulationStatus.Attaching : ManipulationStatus.Moved;
                var mev = new ManipulationEventArgs(this.activeConnection.ManipulationPoints.FirstOrDefault(x => x.Type == ManipulationPointType.Target), this.Graph.ActiveConnector, e.TransformedPoint, manipulationStatus);
                // Wrapping the completion in a named composite gives the user one "Add Connection"
                // undo step.
                var command = new CompositeCommand("Add Connection", null, null, null);
                command.AddCommand(this.ControllerService.CompleteConnectionCreation(this.activeConnection));
                command.AddCommand(GetManipulationCommand(mev));
                UndoRedoService.ExecuteCommand(command);
            }

            // This runs even when no connection was made, so the tool always resets and returns to
            // the primary tool.
            this.CompleteToolAction();
            ToolService.ActivatePrimaryTool();

            return false;
        }

        /// <summary>
        /// Retrieves a command to be executed based on the active manipulation point.
        /// </summary>
        /// <param name="manipulationArgs">The manipulation event args.</param>
        /// <returns>The command to be executed.</returns>
        internal static ICommand GetManipulationCommand(ManipulationEventArgs manipulationArgs)
        {
            var connection = manipulationArgs.ManipulationPoint.Connection;
            var type = manipulationArgs.ManipulationPoint.Type;
            var connector = manipulationArgs.Connector;
            var position = manipulationArgs.CurrentPosition;

            // Captured before any change so that undo restores the earlier modified flag.
            var oldIsModified = connection.IsModified;
            ICommand command = null;

            switch (type)
            {
                case ManipulationPointType.Source:
                    command = new ChangeSourceCommand(connection, connector, position);
                    break;
                case ManipulationPointType.Target:
                    command = new ChangeTargetCommand(connection, connector, position);
                    break;
                case ManipulationPointType.Last:
                    // The old points are copied now, so undo returns to the layout from when the
                    // command was built.
                    var oldPoints1 = connection.ConnectionPoints.ToList();
                    var newPoints1 = connection.ConnectionPoints.Clone();
                    // Index 1 must exist, so the connection needs at least two connection points.
                    // Only the second point moves to the Last handle.
                    newPoints1[1] = connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.Last).Position;
                    command = new UndoableDelegateCommand(
                        "Modify Connection",
                        x =>
                        {
                            connection.SetConnectionPoints(newPoints1);
                            connection.IsModified = true;
                            connection.Update(false);
                        },
                        x =>
                        {
                            connection.SetConnectionPoints(oldPoints1);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;
                case ManipulationPointType.First:
                    var oldPoints2 = connection.ConnectionPoints.ToList();
                    // All existing points are replaced by exactly two: the First and Last handle
                    // positions.
                    var newPoints2 = new Point[]
                    {
                        connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.First).Position,
                        connection.ManipulationPoints.First(x => x.Type == ManipulationPointType.Last).Position
                    };
                    command = new UndoableDelegateCommand(
                        "Modify Connection",
                        x =>
                        {
                            connection.SetConnectionPoints(newPoints2);
                            connection.IsModified = true;
                            connection.Update(true);
                        },
                        x =>
                        {
                            connection.SetConnectionPoints(oldPoints2);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;
                case ManipulationPointType.Intermediate:
                    var oldPoints3 = connection.ConnectionPoints.ToList();
                    // The handle positions are copied when the command is built, so a redo
                    // restores the same points.
                    var newPoints3 = connection.ManipulationPoints.Where(x => x.Type == ManipulationPointType.Intermediate).Select(x => x.Position).ToList();

                    command = new UndoableDelegateCommand(
                        "Modify Connection",
                        x =>
                        {
                            connection.SetConnectionPoints(newPoints3);
                            connection.IsModified = true;
                            connection.Update(false);
                        },
                        x =>
                        {
                            connection.SetConnectionPoints(oldPoints3);
                            connection.IsModified = oldIsModified;
                            connection.Update(false);
                        });
                    break;
                // Other point types give null, so callers must check before executing.
                default:
                    break;
            }

            return command;
        }

        /// <summary>
        /// Finishes the add tool action by cleaning up all the local references.
        /// </summary>
        private void CompleteToolAction()
        {
            // The connector highlight is cleared before the references are dropped, while
            // Graph.ActiveConnector can still be reached.
            this.DeactiveteActiveConnector();

            if (this.activeConnection != null)
            {
                // The finished connection is selected so the user can adjust it right away.
                SelectionService.SelectItem(this.activeConnection, false);
            }

            // All per-drag state is cleared so the next mouse down starts fresh.
            this.addCommand = null;
            this.ActiveConnector = null;
            this.activeConnection = null;
            this.HitItem = null;
            this.Graph.UpdateAdorners();
        }

        /// <summary>
        /// Defines the action when service is canceled using a hotkey.
        /// </summary>
        private void UndoToolAction()
        {
            if (this.addCommand != null)
            {
                // Undoing the creation command removes the connection added on mouse down.
                this.addCommand.Undo(null);
            }

            // Cleared before CompleteToolAction so the removed connection is not selected.
            this.activeConnection = null;
            this.CompleteToolAction();
        }

        /// <summary>
        /// Deactiveate the active connector.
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
