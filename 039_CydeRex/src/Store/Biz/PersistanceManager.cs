/*
 * Wraps an LLBLGen data access adapter so callers save, delete and fetch entities through one
 * object. Every call goes to the adapter passed to the constructor or later assigned through
 * Adapter. The three-argument SaveEntity runs its own transaction and deletes tracked removed
 * children before saving the parent. SetContextInfoFromEntity passes an entity's audit data to the
 * same adapter.
 */
using CydeRex.Shared.Dal.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;

namespace CydeRex.Store.Biz
{
    public class PersistanceManager
    {
        IDataAccessAdapter _adapter;
        public IDataAccessAdapter Adapter
        {
            get { return _adapter; }
            set { _adapter = value; }
        }

        public PersistanceManager(IDataAccessAdapter adapter)
        {
            _adapter = adapter;
        }

        public bool SaveEntity(IEntity2 entity)
        {
            bool bubbleup = false;
            bubbleup = _adapter.SaveEntity(entity);
            return bubbleup;
        }

        public int SaveEntityCollection(IEntityCollection2 collection, bool refetch, bool recursive)
        {
            int bubbleup = _adapter.SaveEntityCollection(collection, refetch, recursive);
            return bubbleup;
        }

        public bool SaveEntity(IEntity2 entity, bool refetchAfterSave, bool recurse)
        {
            // Starts a ReadCommitted transaction on the adapter so the child deletes and the save
            // below are committed together; the transaction name carries the entity's name.
            _adapter.StartTransaction(IsolationLevel.ReadCommitted, "SaveEntity-" + entity.LLBLGenProEntityName);

            // Deal with removed child entities.
            // Removed child entities not explicitly taken care of by the cascading deleted child entities
            foreach (IEntityCollection2 collection in entity.GetMemberEntityCollections())
            {
                // Only collections that track removed entities are processed, and their tracked
                // entities are deleted before the parent is saved.
                if (collection.RemovedEntitiesTracker != null)
                    _adapter.DeleteEntityCollection(collection.RemovedEntitiesTracker);
            }


            bool bubbleout = _adapter.SaveEntity(entity, refetchAfterSave, recurse);
            
            _adapter.Commit();
            return bubbleout;
        }
        public bool SaveEntity(IEntity2 entity, bool refetchAfterSave)
        {
            // Never recurses into related entities; the three-argument overload is the one that
            // can.
            return _adapter.SaveEntity(entity, refetchAfterSave, false);
        }

        public bool DeleteEntity(IEntity2 entity)
        {
            return _adapter.DeleteEntity(entity);
        }

        public bool FetchEntity(IEntity2 entity)
        {
            return _adapter.FetchEntity(entity);
        }

        /// <summary>
        /// Puts the entity's audit source and row description in the connection's context info,
        /// where the audit triggers read them, before a save or direct update on this adapter.
        /// </summary>
        public void SetContextInfoFromEntity(IEntity2 entity)
        {
            // Entities not derived from CommonEntityBase carry no audit source or description, so
            // the method returns without touching the connection.
            CommonEntityBase audited = entity as CommonEntityBase;
            if (audited == null)
                return;
            // The adapter must be the database-specific DataAccessAdapter, because this cast
            // throws for any other implementation.
            new CydeRex.Shared.Biz.SharedBizService().SetContextInfo((CydeRex.Shared.Dal.DatabaseSpecific.DataAccessAdapter)_adapter, audited.AuditSource, audited.AuditRowDescr);
        }
    }
}
