/*
 * List view model for brand projects with new, open, save-as, edit, run and build commands, plus a
 * CanBuild flag.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IBrandProjectsViewModel : IModuleListViewModel
    {        
        void New();
        void Open();
        void SaveAs();
        void Edit();
        void Run();
        void Build();
        bool CanBuild { get; }
    }
}
