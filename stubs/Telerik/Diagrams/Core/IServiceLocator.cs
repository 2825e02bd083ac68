// Stand-in for Telerik UI for WPF, which no registry serves: the services of a diagram, by type.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IServiceLocator
    {
        T GetService<T>() where T : class;
        void Register<T>(T service) where T : class;
    }
}
