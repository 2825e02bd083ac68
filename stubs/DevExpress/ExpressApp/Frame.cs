// Stand-in for DevExpress, which no registry serves: holds a view and the controllers that work on it.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp
{
    public class Frame : IDisposable
    {
        private readonly List<Controller> controllers = new List<Controller>();

        public Frame(XafApplication application, TemplateContext context, params Controller[] controllers)
        {
            Application = application;
            Context = context;
            foreach (Controller controller in controllers)
                RegisterController(controller);
        }

        public XafApplication Application { get; }

        public TemplateContext Context { get; }

        public View View { get; private set; }

        public IFrameTemplate Template { get; private set; }

        public IEnumerable<Controller> Controllers
        {
            get { return controllers; }
        }

        public event EventHandler TemplateChanged;

        public event EventHandler ViewChanged;

        public void RegisterController(Controller controller)
        {
            controllers.Add(controller);
            controller.SetFrame(this);
        }

        public T GetController<T>() where T : Controller
        {
            return controllers.OfType<T>().FirstOrDefault();
        }

        public void SetTemplate(IFrameTemplate template)
        {
            Template = template;
            TemplateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the view and activates the view controllers that target it.</summary>
        public void SetView(View view)
        {
            foreach (ViewController controller in controllers.OfType<ViewController>())
                controller.Deactivate();
            View = view;
            foreach (ViewController controller in controllers.OfType<ViewController>())
            {
                controller.SetView(view);
                if (view != null && controller.Active && view.Fits(controller))
                    controller.Activate();
            }
            ViewChanged?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dispose()
        {
            foreach (Controller controller in controllers)
                controller.Dispose();
        }
    }
}
