/*
 * Abstract base for diagram tools that handle mouse and keyboard input through the services of an
 * IGraphServiceLocator. Initialize must run before any service property is read, because each
 * property reads through ServiceLocator. Every key and mouse handler here returns false; KeyDown,
 * KeyUp and MouseDown also copy the Ctrl and Alt state into ToolService. When the tool is active,
 * MouseDown records the press point and the hit item and can hand control to the
 * ShapeConnectionManipulationTool.
 */
using System.Linq;
using System.Windows.Input;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Model.Tools
{
    public abstract class MouseToolBase : ToolBase, IMouseListener, IKeyboardListener
    {
        protected MouseToolBase(string name)
            : base(name)
        {
        }

        protected ISelectionService<IDiagramItem> SelectionService
        {
            get
            {
                return ServiceLocator.SelectionService;
            }
        }

        protected IHitTestService HitTestService
        {
            get
            {
                return ServiceLocator.HitTestService;
            }
        }

        protected IGraphServiceLocator ServiceLocator { get; set; }

        /// <summary>
        /// Set by MouseDown, where a connection near the pointer takes precedence over a shape
        /// under it.
        /// </summary>
        protected IDiagramItem HitItem { get; set; }

        protected IConnector ActiveConnector { get; set; }

        public override void Initialize(IGraphServiceLocator serviceLocator)
        {
            this.ServiceLocator = serviceLocator;
        }

        protected IControllerService ControllerService
        {
            get
            {
                return ServiceLocator.ControllerService;
            }
        }

        protected IUndoRedoService UndoRedoService
        {
            get
            {
                return ServiceLocator.UndoRedoService;
            }
        }

        public virtual bool KeyDown(KeyArgs key)
        {
            this.QueryControlKey();
            return false;
        }

        public virtual bool KeyUp(KeyArgs key)
        {
            this.QueryControlKey();
            return false;
        }

        public virtual bool MouseDown(PointerArgs e)
        {
            // Taken from the graph on every press, whether or not the tool is active.
            this.ActiveConnector = this.Graph.ActiveConnector;
            this.QueryControlKey();
            if (this.IsActive)
            {
                this.InitialPoint = new System.Windows.Point?(e.Point);
                this.HitItem = this.HitTestService.ItemUnderMouse;
                IShape hitShape = this.HitItem as IShape;
                // When nothing or a shape is under the pointer, the topmost connection within
                // SelectionHitTestRadius of the transformed point is used instead, falling back to
                // the shape, so a connection lying over a shape wins.
                if (this.HitItem == null || hitShape != null)
                {
                    this.HitItem = this.HitTestService.GetItemsNearPoint(e.TransformedPoint, DiagramConstants.SelectionHitTestRadius).Where(i => i is IConnection).OrderByDescending(x => x.ZIndex).FirstOrDefault();
                }

                if (this.HitItem == null)
                {
                    this.HitItem = hitShape;
                }

                var hitConnection = this.HitItem as IConnection;

                ShapeConnectionManipulationTool tool = ToolService.FindTool("ShapeConnectionManipulationTool") as ShapeConnectionManipulationTool;
                // Switches to connection editing when Ctrl is held on a connection that is the
                // only selected item, or when the manipulation tool still has an active
                // manipulation point; the hit item is passed to SelectItem before the switch.
                if ((this.ToolService.IsControlDown && hitConnection != null && hitConnection.IsSelected && this.SelectionService.SelectedItemsCount == 1)
                    || (tool != null && tool.ActiveManipulationPoint != null))
                {
                    this.SelectionService.SelectItem(this.HitItem, false);
                    this.ToolService.ActivateTool("ShapeConnectionManipulationTool");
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
        /// Reads the modifiers from the WPF Keyboard state rather than from the event arguments.
        /// </summary>
        private void QueryControlKey()
        {
            base.ToolService.IsControlDown = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
            base.ToolService.IsAltDown = (Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt;
        }
    }
}
