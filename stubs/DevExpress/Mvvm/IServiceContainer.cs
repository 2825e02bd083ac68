// Stand-in for DevExpress, which no registry serves: the services registered for a view model.
namespace DevExpress.Mvvm
{
    public interface IServiceContainer
    {
        void RegisterService(object service, bool yieldToParent = false);

        T GetService<T>() where T : class;

        void Clear();
    }
}
