/*
 * List view model contract over an ISyncList. It covers selection, refresh, delete that returns a
 * bool, and removing or reloading single objects by Guid or by string id.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleListViewModel : IModuleViewModel
    {
        event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        bool IsItemSelected { get; }
        object SelectedItem { get; set; }
        bool NeedSave { get; }
        void Refresh();
        bool Delete();
        bool Delete(object entity);
        void Remove(Guid id);
        void Remove(string id);
        void ReloadObject(Guid id);
        void ReloadObject(string id);        
        ISyncList ViewModelObjects { get; set; }
    }
}
