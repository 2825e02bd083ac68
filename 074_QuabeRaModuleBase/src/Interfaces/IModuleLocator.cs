/*
 * Registry contract that links modules to their view models. It adds modules, looks them up by
 * module, view model or id, releases them, and lists the current modules and detail view models.
 */
using System.Collections.Generic;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleLocator
    {
        bool IsModuleLoaded(IModule module);
        bool IsModuleLoaded(string id);
        void AddModule(IModule module);
        object GetViewModel(IModule module);
        object GetModule(object viewModel);
        object GetModule(IModule module);
        object GetModule(string id);
        object GetMainModule<T>();
        void ReleaseModule(IModule module);
        void ReleaseModule(object viewModel);
        IList<IModuleDetailViewModel> GetCurrentViewModels();
        IList<IModule> GetCurrentModules();        
    }
}
