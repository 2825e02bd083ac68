// Stand-in for DevExpress, which no registry serves: the XAF workflow server's list of services. A service added is initialized at once with this provider;
// GetService finds the first service of the type asked for.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.MiddleTier
{
    public class ServiceProvider
    {
        private readonly List<object> services = new List<object>();

        public IEnumerable<object> Services => services.ToList();

        public event EventHandler<CustomHandleServiceExceptionEventArgs> CustomHandleException;

        public void AddService(object service)
        {
            if (service == null || services.Contains(service))
            {
                return;
            }
            services.Add(service);
            (service as ServiceBase)?.Initialize(this);
        }

        public T GetService<T>() where T : class
        {
            return services.OfType<T>().FirstOrDefault();
        }

        /// <summary>Reports a service's exception to the subscribers; true when one of them handled it.</summary>
        public bool HandleException(object service, Exception exception)
        {
            var args = new CustomHandleServiceExceptionEventArgs(service, exception);
            CustomHandleException?.Invoke(this, args);
            return args.Handled;
        }
    }
}
