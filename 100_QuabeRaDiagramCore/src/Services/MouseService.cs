/*
 * Base class for the diagram's mouse tools, combining the mouse-listener and tool contracts. All
 * activation goes through the private IsActive setter. Turning it on calls OnActivated; turning it
 * off releases mouse capture, clears endRect and calls OnDeactivated, which by default forgets the
 * press point and reactivates the primary tool. The default handlers record the press point on
 * MouseDown, grow a rectangle from it on MouseMove and deactivate on MouseUp. Initialize must run
 * before any handler, because Graph and every service are read through the stored locator.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Diagrams.Core;
using ITool = Telerik.Windows.Diagrams.Core.ITool;

namespace QuabeRa.Diagram.Core.Services
{
    public abstract class MouseService : IMouseListener, ITool
    {
        protected Rect rectangle;
        protected Rect rectangleTransformed;
        /// <summary>
        /// The rectangle spanned by the press point and the current pointer, in transformed
        /// coordinates. Subclasses read it on MouseUp, and deactivation resets it to Rect.Empty.
        /// </summary>
        protected Rect endRect = Rect.Empty;
        protected Point initialPointTransformed;
        /// <summary>
        /// The press point in untransformed coordinates. A null value means there has been no press
        /// since the last deactivation, and MouseMove then does nothing.
        /// </summary>
        protected Point? InitialPoint;
        private Cursor prevCursor;
        protected Cursor Cursor;
        private bool isActive;
        private bool isEnabled;
        protected string name;

        public MouseService(string name)
        {
            this.name = name;
        }

        #region Properties

        public IToolService ToolService { get; set; }

        protected IGraphServiceLocator ServiceLocator { get; set; }

        protected IDiagramItem HitItem { get; set; }

        protected ISelectionService<IDiagramItem> SelectionService
        {
            get { return this.ServiceLocator.SelectionService; }
        }

        protected IHitTestService HitTestService
        {
            get { return this.ServiceLocator.HitTestService; }
        }

        public bool IsActive
        {
            get { return this.isActive; }
            // The hooks run only on a real change, so setting the same value twice has no further
            // effect.
            private set
            {
                if (this.isActive != value)
                {
                    this.isActive = value;
                    if (this.isActive)
                    {
                        this.OnActivated();
                    }
                    else
                    {
                        // isActive is already false at this point, so DeactivateTool returns
                        // without re-entering this setter.
                        this.DeactivateTool();
                        ((IGraph)this.Graph).IsMouseCaptured = false;
                        this.endRect = Rect.Empty;
                        this.OnDeactivated();
                    }
                }
            }
        }

        #endregion

        #region IMouseListener Members

        public virtual bool MouseDoubleClick(PointerArgs e)
        {
            return false;
        }

        public virtual bool MouseDown(PointerArgs e)
        {
            if (this.IsActive)
            {
                // Both the raw and the transformed press point are stored; the rectangle math in
                // MouseMove uses the transformed one.
                this.InitialPoint = e.Point;
                this.initialPointTransformed = e.TransformedPoint;
                ((IGraph)this.Graph).IsMouseCaptured = true;
                return true;
            }

            return false;
        }

        public virtual bool MouseMove(PointerArgs e)
        {
            if (IsActive && InitialPoint != null)
            {
                if (InitialPoint == null)
                {
                    InitialPoint = e.Point;
                }
                // This normalises a drag in any direction. For example, press (10,40) and pointer
                // (30,20) give x 10, y 20, width 20 and height 20.
                var width = Math.Abs(initialPointTransformed.X - e.TransformedPoint.X);
                var height = Math.Abs(initialPointTransformed.Y - e.TransformedPoint.Y);
                var x = Math.Min(initialPointTransformed.X, e.TransformedPoint.X);
                var y = Math.Min(initialPointTransformed.Y, e.TransformedPoint.Y);
                endRect = new Rect(x, y, width, height);
                // The rectangle is passed to the graph on every move while the button is held.
                Graph.UpdateRectSelection(endRect);
                return true;
            }

            return false;
        }

        public virtual bool MouseUp(PointerArgs e)
        {
            if (IsActive)
            {
                // Release ends the tool through the same path as any other deactivation.
                this.DeactivateTool();
                return true;
            }

            return false;
        }

        #endregion

        #region IToolMembers

        /// <summary>
        /// Returns the resulting IsActive, which is true whether or not the tool was already
        /// active.
        /// </summary>
        public bool ActivateTool()
        {
            this.IsActive = true;
            return IsActive;
        }

        /// <summary>
        /// Returns true only when the tool was active and has now been turned off.
        /// </summary>
        public bool DeactivateTool()
        {
            if (this.IsActive == true)
            {
                this.IsActive = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Restores a saved cursor once and then forgets it, so a second call changes nothing.
        /// </summary>
        protected void RestoreCursor()
        {
            if (this.prevCursor != null)
            {
                ((IGraph)this.Graph).Cursor = prevCursor;
                prevCursor = null;
            }
        }

        #endregion

        #region ITool

        /// <summary>
        /// This is read through ToolService, so it is available only after Initialize.
        /// </summary>
        public IGraphInternal Graph
        {
            get { return this.ToolService.Graph; }
        }

        bool ITool.IsActive
        {
            get { return this.IsActive; }
        }

        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }

            set
            {
                // Disabling an active tool deactivates it first; enabling it does not activate it.
                if (value == false && this.IsActive)
                {
                    this.DeactivateTool();
                }

                this.isEnabled = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Stores the tool service and the locator; Graph and every service property depend on this
        /// call.
        /// </summary>
        public virtual void Initialize(IGraphServiceLocator serviceLocator)
        {
            this.ToolService = serviceLocator.ToolService;
            ServiceLocator = serviceLocator;
        }

        #endregion

        protected virtual void OnActivated()
        {
        }

        /// <summary>
        /// An override that skips this base call must reset InitialPoint and reactivate the primary
        /// tool itself.
        /// </summary>
        protected virtual void OnDeactivated()
        {
            this.InitialPoint = null;
            this.ToolService.ActivatePrimaryTool();
        }
    }
}
