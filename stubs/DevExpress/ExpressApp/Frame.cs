// Stand-in for DevExpress, which no registry serves: holds a view and the controllers that work on it; setting a view
// deactivates the view controllers and activates again those whose targets the new view matches (window controllers stay
// active), then tells ViewChanged. Its template is the form that shows it.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp
{
    public class Frame : IDisposable
    {
        private readonly List<Controller> controllers = new List<Controller>();

        public Frame()
        {
        }

        public Frame(XafApplication application, TemplateContext context, IEnumerable<Controller> controllers)
        {
            Application = application;
            Context = context;
            // Each controller is told of its frame once all are in it, so it can find the others.
            this.controllers.AddRange(controllers);
            foreach (Controller controller in this.controllers)
                controller.SetFrame(this);
        }

        public XafApplication Application { get; }

        public IEnumerable<Controller> Controllers => controllers;

        public void RegisterController(Controller controller)
        {
            controllers.Add(controller);
            controller.SetFrame(this);
        }

        public void SetView(View view)
        {
            foreach (Controller controller in controllers.OfType<ViewController>())
                controller.Deactivate();
            View = view;
            foreach (Controller controller in controllers)
                controller.Activate();
            view?.CreateControls();
            ViewChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ViewChanged;

        public void SetTemplate(IFrameTemplate template)
        {
            Template = template;
            TemplateChanged?.Invoke(this, EventArgs.Empty);
        }

        public View View { get; private set; }

        public IFrameTemplate Template { get; private set; }

        public TemplateContext Context { get; set; }

        public event EventHandler TemplateChanged;

        public T GetController<T>() where T : Controller
        {
            return controllers.OfType<T>().FirstOrDefault();
        }

        public virtual void Dispose()
        {
            foreach (Controller controller in controllers)
                controller.Deactivate();
            foreach (Controller controller in controllers)
                controller.Dispose();
        }
    }
}
