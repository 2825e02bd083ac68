// Stand-in for DevExpress, which no registry serves: a frame shown in its own form.
namespace DevExpress.ExpressApp
{
    public class Window : Frame
    {
        public Window()
        {
        }

        public Window(XafApplication application, TemplateContext context, System.Collections.Generic.IEnumerable<Controller> controllers)
            : base(application, context, controllers)
        {
        }

        /// <summary>Raised when the window is closed.</summary>
        public event System.EventHandler Closed;

        /// <summary>Closes the window: tells Closed, then lets its controllers go.</summary>
        public bool Close()
        {
            Closed?.Invoke(this, System.EventArgs.Empty);
            Dispose();
            return true;
        }

        /// <summary>True for the application's main window.</summary>
        public bool IsMain => Application != null && Application.MainWindow == this;
    }
}
