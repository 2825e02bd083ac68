/*
 * Editable object built on IDatabaseObject. It has a string Id, change tracking with save and
 * cancel, reload, disposal and deletion checks, and a saving event.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IDataObject : IDatabaseObject
    {
        String Id { get; }
        Boolean IsNew();
        void Reload();
        Boolean HasChanges();
        void SaveChanges();
        void CancelChanges();
        Boolean IsDisposed();

        Boolean IsDeleted { get; }
        void Delete();

        event EventHandler OnSavingEvent;
    }
}
