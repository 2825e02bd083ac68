/*
 * Base for primary mouse tools: every key press, key release and mouse press copies the current
 * Ctrl and Alt state into ToolService. On a mouse press, an active connector on the graph hands
 * control to the "Connection Tool". The tool then finds the hit item, preferring connections over
 * container shapes. A Ctrl-click on the only selected connection, or any click while the
 * "ConnectionManipulation Tool" holds an active manipulation point, selects that connection and
 * switches to that tool. Initialize must run first, because the services are read through
 * ServiceLocator.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Tools
{
    public abstract class PrimaryMouseToolBase : ToolBase, IMouseListener, IKeyboardListener
    {
        protected PrimaryMouseToolBase(string name)
            : base(name)
        {
        }

        protected ISelectionService<IDiagramItem> SelectionService => ServiceLocator.SelectionService;
        protected IHitTestService HitTestService => ServiceLocator.HitTestService;

        protected IGraphServiceLocator ServiceLocator { get; set; }
        protected IDiagramItem HitItem { get; set; }
        protected IConnector ActiveConnector { get; set; }

        public override void Initialize(IGraphServiceLocator serviceLocator)
        {
            ServiceLocator = serviceLocator;
        }

        public virtual bool KeyDown(KeyArgs key)
        {
            QueryControlKey();
            return false;
        }

        public virtual bool KeyUp(KeyArgs key)
        {
            QueryControlKey();
            return false;
        }

        public virtual bool MouseDown(PointerArgs e)
        {
            ActiveConnector = Graph.ActiveConnector;
            // The name check stops the "Connection Tool" from activating itself again on each
            // press.
            if (IsActive && ActiveConnector != null && Name != "Connection Tool")
            {
                ToolService.ActivateTool("Connection Tool");
            }

            QueryControlKey();

            if (IsActive)
            {
                InitialPoint = e.Point;

                HitItem = HitTestService.ItemUnderMouse;

                var shapeUnderMouse = HitItem as IContainerShape;
                // When nothing is hit, or a container shape is hit, connections within the
                // selection radius are searched and the one with the highest ZIndex wins, so a
                // connection lying over a container is picked before the container.
                if (HitItem == null || shapeUnderMouse != null)
                {
                    HitItem = HitTestService.GetItemsNearPoint(e.TransformedPoint, DiagramConstants.SelectionHitTestRadius)
                        .Where(i => i is IConnection).OrderByDescending(x => x.ZIndex).FirstOrDefault();
                }

                // With no connection nearby, the container shape is used, which is still null when
                // nothing was hit.
                if (HitItem == null)
                {
                    HitItem = shapeUnderMouse;
                }

                IConnection connection = HitItem as IConnection;
                // Only a hit connection goes on, and the connection-manipulation and text tools
                // never take the switch below.
                if (connection == null || this.Name == "ConnectionManipulation Tool" || this.Name == "Text Tool")
                {
                    return false;
                }

                ConnectionManipulationTool connectionManipulationTool = ToolService.FindTool("ConnectionManipulation Tool") as ConnectionManipulationTool;
                // Ctrl-click moves a connection only when it is already the single selected item.
                bool allowConnectionMove = ToolService.IsControlDown && connection.IsSelected && SelectionService.SelectedItemsCount == 1;

                if (allowConnectionMove || (connectionManipulationTool != null && connectionManipulationTool.ActiveManipulationPoint != null))
                {
                    SelectionService.SelectItem(HitItem, false);
                    ToolService.ActivateTool("ConnectionManipulation Tool");
                }
            }
            return false;
        }

        public virtual bool MouseDoubleClick(PointerArgs e)
        {
            return false;
        }

        public virtual bool MouseMove(PointerArgs e)
        {
            return false;
        }

        public virtual bool MouseUp(PointerArgs e)
        {
            return false;
        }

        /// <summary>
        /// Bitwise masks on Keyboard.Modifiers, so holding Ctrl and Alt together sets both flags
        /// true.
        /// </summary>
        private void QueryControlKey()
        {
            ToolService.IsControlDown = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
            ToolService.IsAltDown = (Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt;
        }
    }
}
