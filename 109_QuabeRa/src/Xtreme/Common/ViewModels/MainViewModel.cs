/*
 * Main view model that registers with the event publisher on construction. On a
 * DocumentDeletedEvent with a non-empty Id, it releases a module loaded for that Id and announces
 * it as closed. Dispose unregisters it.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Controls;
using QuabeRa.Utils.Events;
using QuabeRa.Xtreme.Common.Events;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class MainViewModel : MainViewModelBase, IEventListener<DocumentDeletedEvent>, IDisposable
    {

        public MainViewModel(IMainForm mainModule) 
            : base(mainModule)
        {
            EventPublisher.RegisterListener(this);
        }

        public void Handle(DocumentDeletedEvent message)
        {
            if (!string.IsNullOrEmpty(message.DeletedObjectId))
            {
                var locator = GetService<IModuleLocator>();
                // Deletions of objects with no loaded module are ignored.
                if (locator.IsModuleLoaded(message.DeletedObjectId))
                {
                    var module = locator.GetModule(message.DeletedObjectId) as IModule;
                    locator.ReleaseModule(module);
                    RaiseModuleClosed(module);
                }
            }
        }

        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }
    }
}
