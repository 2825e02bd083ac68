// Stand-in for DevExpress, which no registry serves: a service of the XAF workflow server: it is given the server's service provider when added to it, and finds the
// other services through it.
using System;

namespace DevExpress.ExpressApp.MiddleTier
{
    public abstract class ServiceBase
    {
        public ServiceProvider ServiceProvider { get; private set; }

        internal void Initialize(ServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            OnInitialized();
        }

        protected virtual void OnInitialized()
        {
        }

        public T GetService<T>() where T : class
        {
            return ServiceProvider?.GetService<T>();
        }
    }
}
