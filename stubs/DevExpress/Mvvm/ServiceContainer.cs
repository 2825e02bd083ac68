// Stand-in for DevExpress, which no registry serves: keeps the services registered for a view model; a service not found is asked of the parent view model's container.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Mvvm
{
    public class ServiceContainer : IServiceContainer
    {
        private readonly List<object> services = new List<object>();
        private readonly object owner;

        public ServiceContainer(object owner)
        {
            this.owner = owner;
        }

        public void RegisterService(object service, bool yieldToParent = false)
        {
            services.Remove(service);
            services.Insert(0, service);
        }

        public void Clear()
        {
            services.Clear();
        }

        public T GetService<T>() where T : class
        {
            T service = services.OfType<T>().FirstOrDefault();
            if (service == null && (owner as ISupportParentViewModel)?.ParentViewModel is ISupportServices parent && !ReferenceEquals(parent, owner))
                service = parent.ServiceContainer.GetService<T>();
            return service;
        }
    }
}
