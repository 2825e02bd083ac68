// Stand-in for DevExpress, which no registry serves: a view model with a container of services.
namespace DevExpress.Mvvm
{
    public interface ISupportServices
    {
        IServiceContainer ServiceContainer { get; }
    }
}
