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

        public XafApplication Application { get; }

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
                controller.Dispose();
        }
    }
}
