// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: collects saves, deletes and direct deletes/updates, and runs them on an adapter in one transaction, block by block in the order CommitOrder gives.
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
            public IPredicateExpression Restriction;
            public bool Refetch;
            public bool Recurse;
        }

        private readonly List<SaveElement> _saves = new List<SaveElement>();
        private readonly List<Func<IDataAccessAdapter, int>> _updatesDirectly = new List<Func<IDataAccessAdapter, int>>();
        private readonly List<Func<IDataAccessAdapter, int>> _deletes = new List<Func<IDataAccessAdapter, int>>();
        private readonly List<Func<IDataAccessAdapter, int>> _deletesDirectly = new List<Func<IDataAccessAdapter, int>>();

        /// <summary>The order in which the blocks run; blocks left out are not run.</summary>
        public List<UnitOfWorkBlockType> CommitOrder { get; set; } = new List<UnitOfWorkBlockType>
        {
            UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates, UnitOfWorkBlockType.UpdatesPerformedDirectly,
            UnitOfWorkBlockType.Deletes, UnitOfWorkBlockType.DeletesPerformedDirectly
        };

        public void AddForSave(IEntity2 entityToSave) => AddForSave(entityToSave, null, false, true);
        public void AddForSave(IEntity2 entityToSave, bool refetch) => AddForSave(entityToSave, null, refetch, true);
        public void AddForSave(IEntity2 entityToSave, bool refetch, bool recurse) => AddForSave(entityToSave, null, refetch, recurse);

        public void AddForSave(IEntity2 entityToSave, IPredicateExpression restriction, bool refetch, bool recurse)
        {
            _saves.Add(new SaveElement { Entity = entityToSave, Restriction = restriction, Refetch = refetch, Recurse = recurse });
        }

        public void AddCollectionForSave(IEntityCollection2 collectionToSave) => AddCollectionForSave(collectionToSave, false, true);

        public void AddCollectionForSave(IEntityCollection2 collectionToSave, bool refetch, bool recurse)
        {
            _saves.Add(new SaveElement { Collection = collectionToSave, Refetch = refetch, Recurse = recurse });
        }

        public void AddCollectionForDelete(IEntityCollection2 collectionToDelete)
        {
            _deletes.Add(a => a.DeleteEntityCollection(collectionToDelete));
        }

        public void AddDeleteEntitiesDirectlyCall(Type typeOfEntity, IRelationPredicateBucket filterBucket)
        {
            _deletesDirectly.Add(a => a.DeleteEntitiesDirectly(typeOfEntity, filterBucket));
        }

        public int Commit(IDataAccessAdapter adapterToUse) => Commit(adapterToUse, true);

        /// <summary>
        /// Runs the blocks in CommitOrder: the new entities of the saves (with the graphs they recurse into) are inserted, the
        /// changed ones updated, then the direct updates, deletes and direct deletes run. Returns the number of entities
        /// saved and deleted plus the rows the direct calls report.
        /// </summary>
        public int Commit(IDataAccessAdapter adapterToUse, bool autoCommit)
        {
            var adapter = (DataAccessAdapterBase)adapterToUse;
            var queue = new List<IEntity2>();
            var visited = new HashSet<IEntity2>();
            var restrictions = new Dictionary<IEntity2, IPredicateExpression>();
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
                    if(element.Restriction != null)
                    {
                        restrictions[root] = element.Restriction;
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
                                restrictions.TryGetValue(entity, out var restriction);
                                adapter.PersistEntity(entity, restriction);
                                toReturn++;
                            }
                            break;
                        case UnitOfWorkBlockType.UpdatesPerformedDirectly:
                            toReturn += _updatesDirectly.Sum(call => call(adapterToUse));
                            break;
                        case UnitOfWorkBlockType.Deletes:
                            toReturn += _deletes.Sum(call => call(adapterToUse));
                            break;
                        case UnitOfWorkBlockType.DeletesPerformedDirectly:
                            toReturn += _deletesDirectly.Sum(call => call(adapterToUse));
                            break;
                    }
                }
                foreach(var entity in refetch)
                {
                    adapterToUse.FetchEntity(entity);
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
    }
}
