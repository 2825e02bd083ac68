/*
 * Lets the user draw a new connection by dragging. On MouseDown, StartConnection creates the
 * connection and runs its creation command at once. MouseMove drags the end point and highlights
 * the nearest connector. MouseUp checks the target and then either undoes the creation or records
 * a single composite undo step, and Escape cancels mid-drag. activeConnection, addCommand and
 * initialZIndex carry state between these calls, and CompleteToolAction clears them before control
 * returns to the primary tool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Model.Tools;
using ICommand = Telerik.Windows.Diagrams.Core.ICommand;

namespace QuabeRa.Diagram.Core.Tools
{
	public abstract class ShapeConnectionTool : MouseToolBase
	{
		/// <summary>
		/// This holds the connection being drawn. It is non-null only from a successful
		/// StartConnection until the drag ends, and each mouse handler checks it before acting.
		/// </summary>
		protected IConnection activeConnection;

		protected int initialZIndex;

		protected ICommand addCommand;

		protected IManipulationPointService ManipulationService => ServiceLocator.ManipulationPointService;

		public ShapeConnectionTool(string toolName)
			: base(toolName)
		{
			base.Cursor = DiagramCursors.Connection;
		}

		public override bool MouseDown(PointerArgs e)
		{
			if (!base.IsActive)
			{
				return false;
			}
			base.MouseDown(e);
			return StartConnection(e);
		}

		protected virtual bool StartConnection(PointerArgs e)
		{
			// The source shape is the owner of the pressed connector if there is one, otherwise
			// the hit item if it is a shape. Null starts the connection on empty canvas.
			IShape shape = ((base.ActiveConnector == null) ? (base.HitItem as IShape) : base.ActiveConnector.Shape);
			// If the manipulation service rejects the start, no connection is created, but true is
			// still returned so the press counts as handled.
			if (ManipulationService.OnManipulationStarted(null, base.ActiveConnector, e.TransformedPoint))
			{
				if (shape != null)
				{
					activeConnection = base.ControllerService.CreateConnection(shape);
				}
				else
				{
					activeConnection = base.ControllerService.CreateConnection(e.TransformedPoint, e.TransformedPoint);
				}
				addCommand = base.ControllerService.BeginConnectionCreation(activeConnection);
				// This runs directly rather than through the undo service, so the connection is
				// visible during the drag without having an undo entry yet.
				addCommand.Execute(null);
				Graph.IsMouseCaptured = true;
			}
			else
			{
				DeactiveteActiveConnector();
				return true;
			}
			if (activeConnection != null)
			{
				if (base.ActiveConnector != null)
				{
					activeConnection.SourceConnectorPosition = base.ActiveConnector.Name;
				}
				initialZIndex = activeConnection.ZIndex;
				// The Z-index is raised to short.MaxValue so the connection draws above everything
				// while dragging, and MouseUp restores the saved value.
				activeConnection.ZIndex = 32767;
				activeConnection.Visibility = Visibility.Visible;
				activeConnection.Position = e.TransformedPoint;
				activeConnection.StartPoint = e.TransformedPoint;
				activeConnection.EndPoint = e.TransformedPoint;
			}
			return true;
		}

		public override bool MouseMove(PointerArgs e)
		{
			if (!base.IsActive)
			{
				return false;
			}
			if (activeConnection != null)
			{
				activeConnection.EndPoint = e.TransformedPoint;
				activeConnection.Update();
				// The previous highlight is cleared before the connector nearest the pointer is
				// activated, so the highlight follows the pointer.
				DeactiveteActiveConnector();
				ConnectionUtilities.ActivateNearestConnector(Graph, base.ActiveConnector, activeConnection.ConnectionType, e.TransformedPoint);
			}
			return true;
		}

		public override bool MouseUp(PointerArgs e)
		{
			if (!base.IsActive)
			{
				return false;
			}
			if (activeConnection != null)
			{
				activeConnection.ZIndex = initialZIndex;
				// The status is Attaching when the pointer is released over an active connector
				// that belongs to a shape, and Detached otherwise.
				ManipulationStatus status = ((Graph.ActiveConnector != null && Graph.ActiveConnector.Shape != null) ? ManipulationStatus.Attaching : ManipulationStatus.Detached);
				ManipulationEventArgs args = new ManipulationEventArgs(activeConnection.ManipulationPoints.FirstOrDefault((IConnectionEditPoint x) => x.Type == ManipulationPointType.Target), Graph.ActiveConnector, e.TransformedPoint, status);
				bool removeConnection = false;
				CompositeCommand compositeCommand = new CompositeCommand("Add Connection");
				// An invalid target, or a refusal by the manipulation service, discards the
				// connection. Otherwise, creation and the target change form one composite
				// command, so a single undo reverts both.
				if (!ConnectionUtilities.IsTargetShapeValid(Graph.ActiveConnector, activeConnection.Source, activeConnection.ConnectionType) || !ManipulationService.OnManipulationCompleted(args))
				{
					removeConnection = true;
				}
				else
				{
					compositeCommand.AddCommand(base.ControllerService.CompleteConnectionCreation(activeConnection));
					ICommand manipulationCommand = GetManipulationCommand(args);
					if (manipulationCommand != null)
					{
						manipulationCommand.Execute(null);
						compositeCommand.AddCommand(manipulationCommand);
					}
				}
				if (removeConnection)
				{
					UndoToolAction();
				}
				else
				{
					base.UndoRedoService.ExecuteCommand(compositeCommand);
				}
			}
			// This runs on every path, including when no connection was started, and always
			// switches back to the primary tool.
			CompleteToolAction();
			base.ToolService.ActivatePrimaryTool();
			return false;
		}

		public override bool KeyDown(KeyArgs key)
		{
			// Escape cancels only while a connection is being drawn. Other keys, or Escape when
			// idle, return false.
			if (base.IsActive && activeConnection != null && key.Key == Key.Escape)
			{
				UndoToolAction();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds, but does not run, an undoable command that applies a handle move. The old point
		/// list and IsModified flag are captured for undo. Source and Target produce
		/// endpoint-change commands, and any other type yields null.
		/// </summary>
		public static ICommand GetManipulationCommand(ManipulationEventArgs manipulationArgs)
		{
			IConnection connection = manipulationArgs.ManipulationPoint.Connection;
			ManipulationPointType type = manipulationArgs.ManipulationPoint.Type;
			IConnector connector = manipulationArgs.Connector;
			Point point = manipulationArgs.CurrentPosition;
			bool oldIsModified = connection.IsModified;
			ICommand command = null;
			switch (type)
			{
			case ManipulationPointType.Source:
				command = new ChangeSourceCommand(connection, connector, point, null, null);
				break;
			case ManipulationPointType.Target:
				command = new ChangeTargetCommand(connection, connector, point, null, null);
				break;
			case ManipulationPointType.Last:
			{
				List<Point> oldPoints = new List<Point>(connection.ConnectionPoints);
				// This copies the points and replaces only index 1 with the Last handle's
				// position, so [S, A, T] becomes [S, L, T]. At least two points are needed.
				IList<Point> newPoints = connection.ConnectionPoints.Clone();
				newPoints[1] = connection.ManipulationPoints.First((IConnectionEditPoint x) => x.Type == ManipulationPointType.Last).Position;
				command = new UndoableDelegateCommand("Modify Connection", delegate
					{
						ConnectionUtilities.SetConnectionPoints(connection, newPoints);
						connection.IsModified = true;
						connection.Update();
					}, delegate
					{
						ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
						connection.IsModified = oldIsModified;
						connection.Update();
					});
				break;
			}
			case ManipulationPointType.First:
			{
				List<Point> oldPoints = new List<Point>(connection.ConnectionPoints);
				// The whole route is replaced by just the First and Last handle positions, which
				// drops any other bends.
				Point[] newPoints = new Point[2]
				{
					connection.ManipulationPoints.First((IConnectionEditPoint x) => x.Type == ManipulationPointType.First).Position,
					connection.ManipulationPoints.First((IConnectionEditPoint x) => x.Type == ManipulationPointType.Last).Position
				};
				command = new UndoableDelegateCommand("Modify Connection", delegate
					{
						ConnectionUtilities.SetConnectionPoints(connection, newPoints);
						connection.IsModified = true;
						connection.Update(true);
					}, delegate
					{
						ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
						connection.IsModified = oldIsModified;
						connection.Update();
					});
				break;
			}
			case ManipulationPointType.Intermediate:
			{
				List<Point> oldPoints = new List<Point>(connection.ConnectionPoints);
				// The handle positions are copied when the command is built, so a redo restores
				// the same points.
				IEnumerable<Point> points = (from x in connection.ManipulationPoints
					where x.Type == ManipulationPointType.Intermediate
					select x.Position).ToList();
				command = new UndoableDelegateCommand("Modify Connection", delegate
					{
						ConnectionUtilities.SetConnectionPoints(connection, points);
						connection.IsModified = true;
						connection.Update();
					}, delegate
					{
						ConnectionUtilities.SetConnectionPoints(connection, oldPoints);
						connection.IsModified = oldIsModified;
						connection.Update();
					});
				break;
			}
			}
			return command;
		}

		/// <summary>
		/// The connection is selected before the field is cleared. UndoToolAction nulls the field
		/// first, so a cancelled connection is never selected.
		/// </summary>
		protected void CompleteToolAction()
		{
			DeactiveteActiveConnector();
			if (activeConnection != null)
			{
				SelectionService.SelectItem(activeConnection);
			}
			addCommand = null;
			base.ActiveConnector = null;
			activeConnection = null;
			base.HitItem = null;
			Graph.IsMouseCaptured = false;
			Graph.UpdateAdorners();
			ConnectionUtilities.DeactivateConnectors(Graph);
		}

		protected void UndoToolAction()
		{
			if (addCommand != null)
			{
				addCommand.Undo();
			}
			activeConnection = null;
			CompleteToolAction();
		}

		protected void DeactiveteActiveConnector()
		{
			if (Graph.ActiveConnector != null)
			{
				Graph.ActiveConnector.IsActive = false;
			}
		}
	}
}
