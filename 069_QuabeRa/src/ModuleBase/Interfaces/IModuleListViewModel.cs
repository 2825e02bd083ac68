/*
 * Adds refresh, a need-save check, delete by entity, remove by Guid, reload by Guid or string id,
 * and an untyped object that holds the view-model objects.
 */
using System;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleListViewModel: IModuleViewModel
    {
        void Refresh();

        bool NeedSave { get; }

        bool Delete(object entity);
        void Remove(Guid id);

        void ReloadObject(Guid id);
        void ReloadObject(string id);

        object ViewModelObjects { get; set; }
    }
}
