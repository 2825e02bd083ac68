/*
 * Disposable view model contract with a Save method and an event raised on save.
 */
using System;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleViewModel : IDisposable
    {
        void Save();
        event EventHandler OnSaveEvent;
    }
}
