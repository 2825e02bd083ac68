/*
 * Marks a module that exposes a list view model.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleList : IModule
    {
        IModuleListViewModel ListViewModel { get; }
    }
}
