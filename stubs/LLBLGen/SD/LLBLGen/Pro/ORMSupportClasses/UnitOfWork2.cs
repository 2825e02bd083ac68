// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: collects saves, deletes and direct deletes/updates, and runs them on an adapter in one transaction.
using System;
using System.Collections.Generic;
using System.Data;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class UnitOfWork2
    {
        private readonly List<Func<IDataAccessAdapter, int>> _saves = new List<Func<IDataAccessAdapter, int>>();
        private readonly List<Func<IDataAccessAdapter, int>> _updatesDirectly = new List<Func<IDataAccessAdapter, int>>();
        private readonly List<Func<IDataAccessAdapter, int>> _deletes = new List<Func<IDataAccessAdapter, int>>();
        private readonly List<Func<IDataAccessAdapter, int>> _deletesDirectly = new List<Func<IDataAccessAdapter, int>>();

        public void AddForSave(IEntity2 entityToSave) => AddForSave(entityToSave, null, false, true);
        public void AddForSave(IEntity2 entityToSave, bool refetch) => AddForSave(entityToSave, null, refetch, true);
        public void AddForSave(IEntity2 entityToSave, bool refetch, bool recurse) => AddForSave(entityToSave, null, refetch, recurse);

        public void AddForSave(IEntity2 entityToSave, IPredicateExpression restriction, bool refetch, bool recurse)
        {
            _saves.Add(a => a.SaveEntity(entityToSave, refetch, restriction, recurse) ? 1 : 0);
        }

        public void AddCollectionForSave(IEntityCollection2 collectionToSave) => AddCollectionForSave(collectionToSave, false, true);

        public void AddCollectionForSave(IEntityCollection2 collectionToSave, bool refetch, bool recurse)
        {
            _saves.Add(a => a.SaveEntityCollection(collectionToSave, refetch, recurse));
        }

        public void AddForDelete(IEntity2 entityToDelete)
        {
            _deletes.Add(a => a.DeleteEntity(entityToDelete) ? 1 : 0);
        }

        public void AddCollectionForDelete(IEntityCollection2 collectionToDelete)
        {
            _deletes.Add(a => a.DeleteEntityCollection(collectionToDelete));
        }

        public void AddDeleteEntitiesDirectlyCall(Type typeOfEntity, IRelationPredicateBucket filterBucket)
        {
            _deletesDirectly.Add(a => a.DeleteEntitiesDirectly(typeOfEntity, filterBucket));
        }

        public void AddUpdateEntitiesDirectlyCall(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
        {
            _updatesDirectly.Add(a => a.UpdateEntitiesDirectly(entityWithNewValues, filterBucket));
        }

        /// <summary>Runs the saves, then the direct updates, the deletes and the direct deletes; returns the count the calls report.</summary>
        public int Commit(IDataAccessAdapter adapterToUse, bool autoCommit)
        {
            bool ownTransaction = !adapterToUse.IsTransactionInProgress;
            if(ownTransaction)
            {
                adapterToUse.StartTransaction(IsolationLevel.ReadCommitted, "UnitOfWorkCommit");
            }
            try
            {
                int toReturn = 0;
                foreach(var list in new[] { _saves, _updatesDirectly, _deletes, _deletesDirectly })
                {
                    foreach(var call in list)
                    {
                        toReturn += call(adapterToUse);
                    }
                }
                if(ownTransaction && autoCommit)
                {
                    adapterToUse.Commit();
                }
                return toReturn;
            }
            catch
            {
                if(ownTransaction && adapterToUse.IsTransactionInProgress)
                {
                    adapterToUse.Rollback();
                }
                throw;
            }
        }

        public int Commit(IDataAccessAdapter adapterToUse) => Commit(adapterToUse, false);
    }
}
