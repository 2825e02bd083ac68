/*
 * Detail view model that gives access to the main object and the main view model.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IDefaultModuleViewModel : IModuleDetailViewModel
    {
        IMainObject MainObject { get; }
        IMainViewModel MainViewModel { get; }     
    }
}
