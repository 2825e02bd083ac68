/*
 * Detail view model for a brand project. It has commands to create, save as, run, build and close,
 * and screens for activation, icon, splash and options.
 */
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IBrandDetailViewModel : IModuleDetailViewModel
    {
        void New();
        void SaveAs();
        void Run();
        void Build();
        bool CanBuild { get; }
        void ShowActivation();
        void ShowIcon();
        void ShowSplash();        
        void Close();
        bool HasOptions { get; }
        void ShowOptions();
        Control Control { get; }
    }
}
