/*
 * Creates a relationship connection with two clicks. The first mouse release over a shape starts a
 * RelationshipConnection from that shape and runs the controller's begin command directly. Mouse
 * movement then drags the loose end. The second release over a shape sets the target and completes
 * creation through the undo/redo service, so only the finished connection is undoable. A release
 * over empty space, or Escape while a connection is pending, undoes the begin command and resets
 * the source, target, connection and command fields.
 */
namespace QuabeRa.Diagram.Core.Tools {
    using System;
    using System.Linq;
    using QuabeRa.Diagram.Core.Shapes;
    using Telerik.Windows.Diagrams.Core;
using ICommand = Telerik.Windows.Diagrams.Core.ICommand;
    using System.Windows;
    using System.Windows.Input;
    using Telerik.Windows.Controls;

    public class RelationshipConnectionTool : MouseToolBase {
        public const string ToolName = "RelationshipConnectionTool";

        /// <summary>
        /// A null source means the tool is waiting for the first click; the target is only set on
        /// the second click.
        /// </summary>
        private IShape source, target;
        private IConnection activeConnection;
        private ICommand addCommand;
        public RelationshipConnectionTool() : base(ToolName) {
        }

        public override bool MouseMove(PointerArgs e) {
            if(!IsActive)
                return false;

            // Returns true even when no connection is pending, so movement is consumed whenever
            // the tool is active.
            if(activeConnection != null) {
                activeConnection.EndPoint = e.TransformedPoint;
                activeConnection.Update(false);
            }

            return true;
        }

        public override bool MouseUp(PointerArgs e) {
            if(!IsActive)
                return false;

            Point p = e.TransformedPoint;
            // Takes the first shape in collection order whose unrotated bounds contain the point;
            // ZIndex is not considered.
            IShape newConnection = Graph.Shapes.FirstOrDefault(c => c.Bounds.Contains(p));
            // A release over empty space abandons the tool. It switches to the pointer tool and
            // then undoes any begin command, so nothing is left on the diagram.
            if(newConnection==null) {
                this.source = null;
                this.target = null;
                ToolService.ActivateTool("Pointer Tool");
                UndoToolAction();
                return false;
            }

            
            if(this.source == null) {
                this.source = newConnection;
                this.activeConnection = new RelationshipConnection();
                activeConnection.Position = e.TransformedPoint;
                activeConnection.StartPoint = e.TransformedPoint;
                activeConnection.EndPoint = e.TransformedPoint;
                // SourceConnectorPosition is assigned twice, and the final value is "Gliding"; the
                // target stays "Auto" until the second click.
                activeConnection.SourceConnectorPosition = "Auto";
                activeConnection.TargetConnectorPosition = "Auto";
                activeConnection.SourceConnectorPosition = "Gliding";
                activeConnection.Source = this.source;
                // The begin command is executed directly rather than through the undo/redo
                // service, which is why cancelling reverses it with Undo.
                this.addCommand = ControllerService.BeginConnectionCreation(activeConnection);
                this.addCommand.Execute(null);
                // Mouse capture keeps move events arriving while the end is dragged;
                // CompleteToolAction releases it.
                Graph.IsMouseCaptured = true;

                return true;
            }

            this.target = newConnection;
            activeConnection.TargetConnectorPosition = "Gliding";
            activeConnection.Target = this.target;
            activeConnection.IsModified = true;
            // Only the completion step goes through the undo/redo service.
            UndoRedoService.ExecuteCommand(ControllerService.CompleteConnectionCreation(activeConnection));
            // CompleteToolAction runs while activeConnection is still set, so the new connection
            // ends up selected.
            CompleteToolAction();
            ToolService.ActivateTool("Pointer Tool");

            return false;
        }

        public override bool KeyDown(KeyArgs key) {
            // Escape is handled only while a connection is pending; returning true marks the key
            // as consumed.
            if(IsActive && activeConnection != null && key.Key == Key.Escape) {
                this.UndoToolAction();
                return true;                
            }

            return false;
        }

        /// <summary>
        /// Clears activeConnection before CompleteToolAction, so a cancelled connection is not
        /// selected.
        /// </summary>
        private void UndoToolAction() {
            if(this.addCommand != null) {
                this.addCommand.Undo(null);
            }

            activeConnection = null;
            this.CompleteToolAction();
        }

        /// <summary>
        /// Resets all per-gesture state, including the base class's HitItem and ActiveConnector,
        /// and refreshes adorners.
        /// </summary>
        private void CompleteToolAction() {
            if(this.activeConnection != null) {
                this.SelectionService.SelectItem(this.activeConnection);
            }

            this.addCommand = null;
            this.source = null;
            this.target = null;
            this.ActiveConnector = null;
            activeConnection = null;
            this.HitItem = null;
            this.Graph.IsMouseCaptured = false;

            this.Graph.UpdateAdorners();
        }
    }
}
