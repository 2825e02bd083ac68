/*
 * Top-level view model that passes the main form to the shared base and registers services for it
 * at construction.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;

namespace PdfXtreme.UI.ViewModels
{
    public class MainViewModel : MainViewModelBase
    {
        public MainViewModel(IMainForm mainModule)
            : base(mainModule)
        {
            RegisterServices(mainModule);
        }
    }
}
