/*
 * Main view model contract. Initialize takes an id, CheckClose and NeedSave guard closing, Save
 * returns a bool result, and modules are looked up, shown and closed by id or by instance.
 */
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IMainViewModel : IShowDialog
    {
        IMainObject MainObject { get; }
        void Initialize(string id);
        bool CheckClose();
        void Close();
        bool Save();
        bool NeedSave { get; }
        bool IsViewer { get; set; }
        bool IsDefaultModuleEmpty();
        bool IsModuleLoaded(string id);
        IModule GetModule(string id);
        void ShowMainModule();
        void ShowModule(IModule module);
        void CloseModule(IModule module);        
    }
}
