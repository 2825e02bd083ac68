/*
 * Main project view model that hands its form to the base class and leaves default-module lookup
 * by id to the base.
 */
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;

namespace QuabeRa.DataBuilder.ViewModels;

public class DataProjectMainViewModel : MainProjectFileModuleViewModel
{
    public DataProjectMainViewModel(IMainProjectForm mainForm) : base(mainForm)
    {
    }

    protected override IDefaultModule GetDefaultModule(string id)
    {
        return base.GetDefaultModule(id);
    }
}
