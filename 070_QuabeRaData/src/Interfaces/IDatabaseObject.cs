/*
 * Describes a persisted business object bound to an IDbSession. It tracks changes, can save,
 * cancel, reload and delete, keeps creation and update timestamps, and raises change and saving
 * events.
 */
using System;
using System.ComponentModel;

namespace QuabeRa.Data.Interfaces {
    public interface IDatabaseObject : IObjectBase {
        IDbSession DbSession { get; }

        string ObjectId { get; }

        void Reload();

        bool ObjectChanged { get; set; }

        bool HasChanges();

        void SaveChanges(bool commit = true);

        void CancelChanges();

        bool IsDisposed();

        bool IsDeleted { get; }

        void DeleteObject();

        DateTime UpdateTimestamp { get; set; }

        DateTime CreateTimestamp { get; set; }

        /// <summary>
        /// Copies the object into another session; sync and includeReferences both default to
        /// false.
        /// </summary>
        object Clone(IDbSession session, bool sync = false, bool includeReferences = false);

        event PropertyChangedEventHandler PropertyChanged;

        event EventHandler OnSavingEvent;
    }
}
