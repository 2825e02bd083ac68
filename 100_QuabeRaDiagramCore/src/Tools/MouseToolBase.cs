/*
 * Provides the shared base for the diagram's mouse and keyboard tools. Initialize stores the
 * service locator, and every service property reads through it, so none of them can be used before
 * Initialize runs. Each key event and each mouse press copies the current Ctrl and Alt state into
 * the tool service. A press on an active tool records the pressed point and the hit item,
 * preferring a nearby connection over an empty spot or a container. It can also hand control to
 * the tool registered as "ShapeConnectionManipulationTool". All handlers here return false, so the
 * event is not marked as handled.
 */
namespace QuabeRa.Diagram.Core.Tools {
    using System.Linq;
    using Telerik.Windows.Diagrams.Core;
    using System.Windows;
    using System.Windows.Input;

    public abstract class MouseToolBase : ToolBase, IMouseListener, IKeyboardListener {
        protected MouseToolBase(string name) : base(name) { }


        protected ISelectionService<IDiagramItem> SelectionService {
            get {
                return this.ServiceLocator.SelectionService;
            }
        }

        protected IHitTestService HitTestService {
            get {
                return this.ServiceLocator.HitTestService;
            }
        }

        /// <summary>
        /// Stays null until Initialize is called; the selection, hit-test, controller and undo/redo
        /// properties all dereference it.
        /// </summary>
        protected IGraphServiceLocator ServiceLocator { get; set; }

        /// <summary>
        /// Set on each mouse press while the tool is active; derived tools read it and clear it
        /// when their action ends.
        /// </summary>
        protected IDiagramItem HitItem { get; set; }

        protected IConnector ActiveConnector { get; set; }

        public override void Initialize(IGraphServiceLocator serviceLocator) {
            this.ServiceLocator = serviceLocator;
        }

        protected IControllerService ControllerService {
            get {
                return this.ServiceLocator.ControllerService;
            }
        }

        protected IUndoRedoService UndoRedoService {
            get {
                return this.ServiceLocator.UndoRedoService;
            }
        }

        public virtual bool KeyDown(KeyArgs key) {
            this.QueryControlKey();
            return false;
        }

        public virtual bool KeyUp(KeyArgs key) {
            this.QueryControlKey();
            return false;
        }

        public virtual bool MouseDown(PointerArgs e) {
            // Copied before the IsActive check, so an inactive tool still records the graph's
            // active connector.
            this.ActiveConnector = this.Graph.ActiveConnector;
            this.QueryControlKey();

            if(IsActive) {
                InitialPoint = e.Point;
                this.HitItem = this.HitTestService.ItemUnderMouse;
                IContainerShape hitSwimlane = this.HitItem as IContainerShape;

                // When nothing is under the mouse, or the hit is a container shape, connections
                // within the selection hit radius of the transformed point are searched, and the
                // one with the highest ZIndex is taken. This lets a connection drawn over a
                // swimlane win over the swimlane itself.
                if(this.HitItem == null || hitSwimlane != null) {
                    this.HitItem = this.HitTestService.GetItemsNearPoint(e.TransformedPoint, DiagramConstants.SelectionHitTestRadius)
                        .Where(i => i is IConnection)
                            .OrderByDescending(x => x.ZIndex)
                                .FirstOrDefault();
                }

                // If no connection was found, the swimlane hit is restored; when both are null,
                // HitItem stays null.
                if(this.HitItem == null) {
                    this.HitItem = hitSwimlane;
                }

                IConnection hitItem = this.HitItem as IConnection;
                ShapeConnectionManipulationTool connectionManipulationTool = this.ToolService.FindTool("ShapeConnectionManipulationTool") as ShapeConnectionManipulationTool;

                // Switches to connection manipulation in two cases: Ctrl is held over a connection
                // that is already the only selected item, or the manipulation tool already has an
                // active manipulation point.
                if((this.ToolService.IsControlDown && hitItem != null && hitItem.IsSelected && this.SelectionService.SelectedItemsCount == 1) || (connectionManipulationTool != null && connectionManipulationTool.ActiveManipulationPoint != null)) {
                    this.SelectionService.SelectItem(this.HitItem as IDiagramItem);
                    this.ToolService.ActivateTool("ShapeConnectionManipulationTool");
                }
            }

            return false;
        }

        public virtual bool MouseDoubleClick(PointerArgs e) {
            return false;
        }

        public virtual bool MouseMove(PointerArgs e) {
            return false;
        }

        public virtual bool MouseUp(PointerArgs e) {
            return false;
        }

        /// <summary>
        /// Reads the live WPF modifier state rather than the key in the event arguments, and tests
        /// with a bit mask, so Ctrl+Shift still counts as Ctrl down.
        /// </summary>
        private void QueryControlKey() {
            this.ToolService.IsControlDown = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
            this.ToolService.IsAltDown = (Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt;
        }
    }
}
