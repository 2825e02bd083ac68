/*
 * Module contract that also exposes the default module's view model.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IDefaultModule : IModule
    {
        IDefaultModuleViewModel DefaultModuleViewModel { get; }        
    }
}
