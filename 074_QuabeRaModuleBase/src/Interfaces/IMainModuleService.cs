/*
 * Disposable service that holds the default module, shows modules and looks them up by string id.
 */
using System;
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IMainModuleService : IDisposable
    {
        IDefaultModule DefaultModule { get; }
        void SetDefaultModule(IDefaultModule module);
        void ShowModule(IModule module);
        IModule GetModule(string id);
    }
}
