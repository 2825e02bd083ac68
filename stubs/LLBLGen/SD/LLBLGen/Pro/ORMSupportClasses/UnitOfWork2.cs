// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: collects saves and deletes, and runs them on an adapter in one transaction, block by block in the order CommitOrder gives.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class UnitOfWork2
    {
        private class SaveElement
        {
            public IEntity2 Entity;
            public IEntityCollection2 Collection;
            public bool Refetch;
            public bool Recurse = true;
        }

        private readonly List<SaveElement> _saves = new List<SaveElement>();
        private readonly List<Func<IDataAccessAdapter, int>> _deletes = new List<Func<IDataAccessAdapter, int>>();
        private readonly List<Func<IDataAccessAdapter, int>> _directDeletes = new List<Func<IDataAccessAdapter, int>>();

        /// <summary>The order in which the blocks run; blocks left out are not run.</summary>
        public List<UnitOfWorkBlockType> CommitOrder { get; set; } = new List<UnitOfWorkBlockType>
        {
            UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates, UnitOfWorkBlockType.Deletes
        };

        public void AddForSave(IEntity2 entityToSave) => AddForSave(entityToSave, false);

        public void AddForSave(IEntity2 entityToSave, bool refetch)
        {
            _saves.Add(new SaveElement { Entity = entityToSave, Refetch = refetch });
        }

        public void AddCollectionForSave(IEntityCollection2 collectionToSave)
        {
            _saves.Add(new SaveElement { Collection = collectionToSave });
        }

        /// <summary>Adds the collection's entities; without recursion, the entities they point at or hold are left out.</summary>
        public void AddCollectionForSave(IEntityCollection2 collectionToSave, bool refetch, bool recurse)
        {
            _saves.Add(new SaveElement { Collection = collectionToSave, Refetch = refetch, Recurse = recurse });
        }

        public void AddCollectionForDelete(IEntityCollection2 collectionToDelete)
        {
            _deletes.Add(a => a.DeleteEntityCollection(collectionToDelete));
        }

        /// <summary>Deletes the rows of the entity's table that the filter selects, in the DeletesPerformedDirectly block.</summary>
        public void AddDeleteEntitiesDirectlyCall(Type typeOfEntity, IRelationPredicateBucket filterBucket)
        {
            _directDeletes.Add(a => a.DeleteEntitiesDirectly(typeOfEntity, filterBucket));
        }

        /// <summary>
        /// Runs the blocks in CommitOrder: the new entities of the saves (with the graphs they recurse into) are inserted, the
        /// changed ones updated, then the collections to delete are deleted. Returns the number of entities saved and deleted.
        /// </summary>
        public int Commit(IDataAccessAdapter adapterToUse)
        {
            var adapter = (DataAccessAdapterBase)adapterToUse;
            var queue = new List<IEntity2>();
            var visited = new HashSet<IEntity2>();
            var refetch = new HashSet<IEntity2>();
            foreach(var element in _saves)
            {
                var roots = element.Entity != null ? new[] { element.Entity } : element.Collection.Cast<IEntity2>().ToArray();
                foreach(var root in roots)
                {
                    if(element.Recurse)
                    {
                        DataAccessAdapterBase.BuildSaveQueue(root, visited, queue);
                    }
                    else if(visited.Add(root))
                    {
                        queue.Add(root);
                    }
                    if(element.Refetch)
                    {
                        refetch.Add(root);
                    }
                }
            }
            var inserts = queue.Where(e => e.IsNew && (e.IsDirty || _saves.Any(s => ReferenceEquals(s.Entity, e)))).ToList();
            var updates = queue.Where(e => !e.IsNew && e.IsDirty).ToList();

            bool ownTransaction = !adapterToUse.IsTransactionInProgress;
            if(ownTransaction)
            {
                adapterToUse.StartTransaction(IsolationLevel.ReadCommitted, "UnitOfWorkCommit");
            }
            try
            {
                int toReturn = 0;
                foreach(var block in CommitOrder)
                {
                    switch(block)
                    {
                        case UnitOfWorkBlockType.Inserts:
                        case UnitOfWorkBlockType.Updates:
                            foreach(var entity in block == UnitOfWorkBlockType.Inserts ? inserts : updates)
                            {
                                adapter.PersistEntity(entity);
                                toReturn++;
                            }
                            break;
                        case UnitOfWorkBlockType.Deletes:
                            toReturn += _deletes.Sum(call => call(adapterToUse));
                            break;
                        case UnitOfWorkBlockType.DeletesPerformedDirectly:
                            toReturn += _directDeletes.Sum(call => call(adapterToUse));
                            break;
                    }
                }
                foreach(var entity in refetch)
                {
                    adapterToUse.FetchEntity(entity);
                }
                if(ownTransaction)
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
    }
}
