// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the adapter: turns fetches, saves and deletes of entities and collections into SQL through the database's query engine and runs it on its connection; the last query it built is kept in LastQuery.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public abstract class DataAccessAdapterBase : IDataAccessAdapter
    {
        private DbConnection _connection;
        private DbTransaction _transaction;
        private bool _transactionRequested;
        private IsolationLevel _transactionIsolationLevel;
        private bool _disposed;

        protected DataAccessAdapterBase(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse)
        {
            ConnectionString = connectionString;
            KeepConnectionOpen = keepConnectionOpen;
            CatalogNameUsageSetting = catalogNameUsageSetting;
            CatalogNameToUse = catalogNameToUse;
            CommandTimeOut = 30;
        }

        public string ConnectionString { get; set; }
        public bool KeepConnectionOpen { get; set; }
        public int CommandTimeOut { get; set; }
        public CatalogNameUsage CatalogNameUsageSetting { get; set; }
        public string CatalogNameToUse { get; set; }
        public bool IsTransactionInProgress => _transactionRequested;

        /// <summary>The last query the adapter built and sent (or was about to send): its command text and parameters.</summary>
        public IQuery LastQuery { get; private set; }

        #region Database-specific parts, given by the generated adapter
        protected abstract DbConnection CreateNewPhysicalConnection(string connectionString);
        protected abstract DynamicQueryEngineBase CreateDynamicQueryEngine();
        protected abstract IFieldPersistenceInfo GetFieldPersistenceInfo(IEntityFieldCore field);
        protected abstract IFieldPersistenceInfo[] GetFieldPersistenceInfos(string entityName);
        #endregion

        #region Connection and transaction
        public void OpenConnection()
        {
            if(_connection == null)
            {
                _connection = CreateNewPhysicalConnection(ConnectionString);
            }
            if(_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }
        }

        public void CloseConnection()
        {
            if(_connection != null && !_transactionRequested)
            {
                _connection.Close();
                _connection.Dispose();
                _connection = null;
            }
        }

        /// <summary>Starts a transaction; it is begun on the connection when the first query of it runs.</summary>
        public void StartTransaction(IsolationLevel isolationLevelToUse, string name)
        {
            if(IsTransactionInProgress)
            {
                throw new InvalidOperationException("A transaction is already in progress.");
            }
            _transactionRequested = true;
            _transactionIsolationLevel = isolationLevelToUse;
        }

        public void Commit()
        {
            EndTransaction(true);
        }

        public void Rollback()
        {
            EndTransaction(false);
        }

        private void EndTransaction(bool commit)
        {
            if(!IsTransactionInProgress)
            {
                throw new InvalidOperationException("No transaction is in progress.");
            }
            try
            {
                if(_transaction != null)
                {
                    if(commit)
                    {
                        _transaction.Commit();
                    }
                    else
                    {
                        _transaction.Rollback();
                    }
                }
            }
            finally
            {
                _transaction?.Dispose();
                _transaction = null;
                _transactionRequested = false;
                if(!KeepConnectionOpen)
                {
                    CloseConnection();
                }
            }
        }

        private void CloseConnectionIfAllowed()
        {
            if(!KeepConnectionOpen && !_transactionRequested)
            {
                CloseConnection();
            }
        }

        public void Dispose()
        {
            if(_disposed)
            {
                return;
            }
            _disposed = true;
            _transactionRequested = false;
            if(_transaction != null)
            {
                try
                {
                    _transaction.Rollback();
                }
                catch(DbException)
                {
                }
                _transaction.Dispose();
                _transaction = null;
            }
            CloseConnection();
        }
        #endregion

        #region Running queries
        private DynamicQueryEngineBase CreateQueryEngine()
        {
            var engine = CreateDynamicQueryEngine();
            engine.PersistenceInfoResolver = GetFieldPersistenceInfo;
            engine.CatalogNameUsage = CatalogNameUsageSetting;
            engine.CatalogNameToUse = CatalogNameToUse;
            return engine;
        }

        private void PrepareCommand(IQuery query)
        {
            LastQuery = query;
            OpenConnection();
            if(_transactionRequested && _transaction == null)
            {
                _transaction = _connection.BeginTransaction(_transactionIsolationLevel);
            }
            query.Command.Connection = _connection;
            query.Command.Transaction = _transaction;
            query.Command.CommandTimeout = CommandTimeOut;
        }

        private ORMQueryExecutionException WrapException(IQuery query, DbException ex)
        {
            return new ORMQueryExecutionException("An exception was caught during the execution of a query: " + ex.Message
                + ". Check InnerException, QueryExecuted and Parameters of this exception to examine the cause of this exception.", query.ToString(), ex);
        }

        public int ExecuteActionQuery(IActionQuery queryToExecute)
        {
            try
            {
                PrepareCommand(queryToExecute);
                int affected = queryToExecute.Execute();
                foreach(var pair in queryToExecute.FieldOutputParameters)
                {
                    var value = pair.Value.Value == DBNull.Value ? null : pair.Value.Value;
                    pair.Key.ForcedCurrentValueWrite(EntityBase2.ConvertToFieldType(value, pair.Key.DataType));
                }
                return affected;
            }
            catch(DbException ex)
            {
                throw WrapException(queryToExecute, ex);
            }
            finally
            {
                CloseConnectionIfAllowed();
            }
        }

        /// <summary>Runs a retrieval query and hands each row to the reader action.</summary>
        private void ExecuteRetrievalQuery(IRetrievalQuery query, Action<IDataRecord> handleRow)
        {
            try
            {
                PrepareCommand(query);
                using(var reader = query.Command.ExecuteReader())
                {
                    while(reader.Read())
                    {
                        handleRow(reader);
                    }
                }
            }
            catch(DbException ex)
            {
                throw WrapException(query, ex);
            }
            finally
            {
                CloseConnectionIfAllowed();
            }
        }

        private object ExecuteScalarQuery(IRetrievalQuery query)
        {
            try
            {
                PrepareCommand(query);
                return query.Command.ExecuteScalar();
            }
            catch(DbException ex)
            {
                throw WrapException(query, ex);
            }
            finally
            {
                CloseConnectionIfAllowed();
            }
        }

        public int CallActionStoredProcedure(string storedProcedureToCall, params DbParameter[] parameters)
        {
            var connection = CreateNewPhysicalConnection(string.Empty);
            var command = connection.CreateCommand();
            connection.Dispose();
            command.CommandText = storedProcedureToCall;
            command.CommandType = CommandType.StoredProcedure;
            if(parameters != null)
            {
                command.Parameters.AddRange(parameters);
            }
            using(var query = new ActionQuery(command))
            {
                try
                {
                    return ExecuteActionQuery(query);
                }
                finally
                {
                    command.Parameters.Clear();
                }
            }
        }
        #endregion

        #region Fetch
        private IFieldPersistenceInfo[] GetPersistenceInfos(IEntityFields2 fields)
        {
            var infos = new IFieldPersistenceInfo[fields.Count];
            for(int i = 0; i < fields.Count; i++)
            {
                infos[i] = GetFieldPersistenceInfo(fields[i]);
            }
            return infos;
        }

        private static IEntityFieldCore[] ToArray(IEntityFields2 fields)
        {
            var toReturn = new IEntityFieldCore[fields.Count];
            for(int i = 0; i < fields.Count; i++)
            {
                toReturn[i] = fields[i];
            }
            return toReturn;
        }

        /// <summary>Reads a row into the fields: converters first, then the field's .NET type.</summary>
        private static void ReadRowIntoFields(IDataRecord row, IEntityFields2 fields, IFieldPersistenceInfo[] infos)
        {
            for(int i = 0; i < fields.Count; i++)
            {
                object value = row.GetValue(i);
                if(value == DBNull.Value)
                {
                    value = null;
                }
                else if(infos[i].TypeConverterToUse != null)
                {
                    value = infos[i].TypeConverterToUse.ConvertFrom(null, CultureInfo.InvariantCulture, value);
                }
                value = EntityBase2.ConvertToFieldType(value, fields[i].DataType);
                fields[i].ForcedCurrentValueWrite(value, value);
            }
        }

        /// <summary>Selects the entities of the collection's factory that the bucket's filter and relations give, in the sort order, and adds them.</summary>
        private List<IEntity2> FetchIntoCollection(IEntityCollection2 collectionToFill, IPredicate filter, IRelationCollection relations,
            long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory2 factory, IEntityFieldCore[] extraFields, List<object[]> extraValues)
        {
            factory = factory ?? collectionToFill?.EntityFactoryToUse ?? throw new ArgumentException("The collection has no entity factory.");
            var templateFields = factory.CreateFields();
            var infos = GetPersistenceInfos(templateFields);
            var selectList = ToArray(templateFields);
            int entityFieldCount = selectList.Length;
            if(extraFields != null && extraFields.Length > 0)
            {
                selectList = selectList.Concat(extraFields).ToArray();
            }
            bool allowDuplicates = extraFields != null && extraFields.Length > 0;
            var query = CreateQueryEngine().CreateSelectDQ(selectList, null, filter, maxNumberOfItemsToReturn, sortClauses, relations, allowDuplicates);
            var fetched = new List<IEntity2>();
            using(query)
            {
                ExecuteRetrievalQuery(query, row =>
                {
                    var entity = factory.Create();
                    ReadRowIntoFields(row, entity.Fields, infos);
                    ((EntityBase2)entity).MarkAsFetched();
                    if(extraValues != null)
                    {
                        var extra = new object[selectList.Length - entityFieldCount];
                        for(int i = 0; i < extra.Length; i++)
                        {
                            extra[i] = row.IsDBNull(entityFieldCount + i) ? null : row.GetValue(entityFieldCount + i);
                        }
                        extraValues.Add(extra);
                    }
                    fetched.Add(entity);
                    collectionToFill?.Add(entity);
                });
            }
            return fetched;
        }

        public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket)
            => FetchEntityCollection(collectionToFill, filterBucket, 0, null, null);

        public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath)
            => FetchEntityCollection(collectionToFill, filterBucket, 0, null, prefetchPath);

        public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn)
            => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, null, null);

        public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses)
            => FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null);

        public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn,
            ISortExpression sortClauses, IPrefetchPath2 prefetchPath)
        {
            var fetched = FetchIntoCollection(collectionToFill, filterBucket?.PredicateExpression, filterBucket?.Relations,
                maxNumberOfItemsToReturn, sortClauses, null, null, null);
            FetchPrefetchPath(fetched, prefetchPath);
        }

        public bool FetchEntity(IEntity2 entityToFetch) => FetchEntity(entityToFetch, null);

        /// <summary>Reads the entity's row by its primary-key values; false when no row has them.</summary>
        public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath)
        {
            var filter = new PredicateExpression();
            foreach(var pkField in entityToFetch.PrimaryKeyFields)
            {
                filter.Add(new FieldCompareValuePredicate(pkField, null, ComparisonOperator.Equal, pkField.CurrentValue));
            }
            return FetchEntityUsingFilter(entityToFetch, filter, prefetchPath);
        }

        public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter)
            => FetchEntityUsingFilter(entityToFetch, uniqueConstraintFilter, null);

        public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter, IPrefetchPath2 prefetchPath)
            => FetchEntityUsingFilter(entityToFetch, uniqueConstraintFilter, prefetchPath);

        private bool FetchEntityUsingFilter(IEntity2 entityToFetch, IPredicate filter, IPrefetchPath2 prefetchPath)
        {
            var fields = entityToFetch.Fields;
            var infos = GetPersistenceInfos(fields);
            bool found = false;
            using(var query = CreateQueryEngine().CreateSelectDQ(ToArray(fields), infos, filter, 0, null, null, true))
            {
                ExecuteRetrievalQuery(query, row =>
                {
                    if(!found)
                    {
                        ReadRowIntoFields(row, fields, infos);
                        ((EntityBase2)entityToFetch).MarkAsFetched();
                        found = true;
                    }
                });
            }
            if(found)
            {
                FetchPrefetchPath(new List<IEntity2> { entityToFetch }, prefetchPath);
            }
            return found;
        }

        /// <summary>
        /// Fetches each path element's related entities for all parents in one query (filtered on the parents' key values,
        /// in chunks that stay under the server's parameter limit), hands each to its parents, then walks the sub path.
        /// </summary>
        private void FetchPrefetchPath(List<IEntity2> parents, IPrefetchPath2 prefetchPath)
        {
            if(prefetchPath == null || parents.Count == 0)
            {
                return;
            }
            foreach(var element in prefetchPath)
            {
                var relation = element.Relation;
                var parentKeyFields = relation.StartEntityIsPkSide ? relation.GetAllPKEntityFieldCoreObjects() : relation.GetAllFKEntityFieldCoreObjects();
                var childKeyFields = relation.StartEntityIsPkSide ? relation.GetAllFKEntityFieldCoreObjects() : relation.GetAllPKEntityFieldCoreObjects();
                bool manyToMany = element.TypeOfRelation == RelationType.ManyToMany;
                string childKeyAlias = manyToMany ? relation.AliasEndEntity : string.Empty;

                var parentsByKey = new Dictionary<string, List<IEntity2>>();
                var keyTuples = new List<object[]>();
                foreach(var parent in parents)
                {
                    var values = parentKeyFields.Select(f => parent.Fields[f.Name]?.CurrentValue).ToArray();
                    if(values.Any(v => v == null))
                    {
                        continue;
                    }
                    string key = MakeKey(values);
                    if(!parentsByKey.TryGetValue(key, out var list))
                    {
                        list = new List<IEntity2>();
                        parentsByKey.Add(key, list);
                        keyTuples.Add(values);
                    }
                    list.Add(parent);
                }
                if(keyTuples.Count == 0)
                {
                    continue;
                }

                var extraFields = manyToMany
                    ? childKeyFields.Select(f => (IEntityFieldCore)CloneWithAlias(f, childKeyAlias)).ToArray()
                    : null;
                var fetchedChildren = new List<IEntity2>();
                int chunkSize = Math.Max(1, 2000 / Math.Max(1, childKeyFields.Count));
                for(int start = 0; start < keyTuples.Count; start += chunkSize)
                {
                    var chunk = keyTuples.Skip(start).Take(chunkSize).ToList();
                    var filter = new PredicateExpression(CreateKeyFilter(childKeyFields, childKeyAlias, chunk));
                    if(element.Filter != null && element.Filter.Count > 0)
                    {
                        filter.AddWithAnd(element.Filter);
                    }
                    var extraValues = manyToMany ? new List<object[]>() : null;
                    long max = parents.Count == 1 ? element.MaxAmountOfItemsToReturn : 0;
                    var children = FetchIntoCollection(null, filter, element.FilterRelations, max, element.Sorter,
                        element.EntityFactoryToUse, extraFields, extraValues);
                    for(int i = 0; i < children.Count; i++)
                    {
                        var child = children[i];
                        object[] childKey = manyToMany
                            ? extraValues[i]
                            : childKeyFields.Select(f => child.Fields[f.Name]?.CurrentValue).ToArray();
                        if(parentsByKey.TryGetValue(MakeKey(childKey), out var matches))
                        {
                            foreach(var parent in matches)
                            {
                                parent.SetRelatedEntityProperty(element.PropertyName, child);
                            }
                        }
                        fetchedChildren.Add(child);
                    }
                }
                if(element.SubPath != null && element.SubPath.Count > 0)
                {
                    FetchPrefetchPath(fetchedChildren, element.SubPath);
                }
            }
        }

        private static IEntityField2 CloneWithAlias(IEntityFieldCore field, string objectAlias)
        {
            var clone = ((IEntityField2)field).Clone();
            clone.ObjectAlias = objectAlias ?? string.Empty;
            clone.Alias = "__Key_" + field.Name;
            return clone;
        }

        private static IPredicate CreateKeyFilter(List<IEntityFieldCore> keyFields, string objectAlias, List<object[]> keyTuples)
        {
            if(keyFields.Count == 1)
            {
                return new FieldCompareRangePredicate(keyFields[0], null, false, keyTuples.Select(t => t[0]).ToList()) { ObjectAlias = objectAlias };
            }
            var orFilter = new PredicateExpression();
            foreach(var tuple in keyTuples)
            {
                var andFilter = new PredicateExpression();
                for(int i = 0; i < keyFields.Count; i++)
                {
                    andFilter.Add(new FieldCompareValuePredicate(keyFields[i], null, ComparisonOperator.Equal, tuple[i], objectAlias));
                }
                orFilter.AddWithOr(andFilter);
            }
            return orFilter;
        }

        /// <summary>A key for matching values the way SQL Server compares them: numbers by value, strings without trailing spaces or case.</summary>
        private static string MakeKey(object[] values)
        {
            return string.Join("\u0001", values.Select(v =>
                v is string s ? s.TrimEnd().ToUpperInvariant()
                : v is IConvertible c && !(v is DateTime) && !(v is bool) ? Convert.ToDecimal(c, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)
                : Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        /// <summary>SELECT of one (aggregated) field; the value as the database returns it, DBNull for an empty set.</summary>
        public object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
        {
            var fieldToSelect = field.Clone();
            fieldToSelect.AggregateFunctionToApply = aggregateToApply;
            using(var query = CreateQueryEngine().CreateSelectDQ(new IEntityFieldCore[] { fieldToSelect }, null, filter, 0, null, null, true))
            {
                return ExecuteScalarQuery(query);
            }
        }
        #endregion

        #region Save and delete
        public bool SaveEntity(IEntity2 entityToSave) => SaveEntity(entityToSave, false, true);
        public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave) => SaveEntity(entityToSave, refetchAfterSave, true);

        /// <summary>Saves as SaveEntity does; an update restriction is not held by the stand-in.</summary>
        public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse)
        {
            if(updateRestriction != null)
            {
                throw new NotSupportedException("The LLBLGen stand-in saves without update restrictions.");
            }
            return SaveEntity(entityToSave, refetchAfterSave, recurse);
        }

        /// <summary>
        /// Saves the entity and, when recursing, the entities it points at (first) and the ones in its member collections and
        /// the ones pointing at it (after), each insert or update in its own statement, in one transaction when more than one is saved.
        /// </summary>
        public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse)
        {
            var queue = new List<IEntity2>();
            if(recurse)
            {
                BuildSaveQueue(entityToSave, new HashSet<IEntity2>(), queue);
            }
            else
            {
                queue.Add(entityToSave);
            }
            queue = queue.Where(e => e.IsDirty || (e.IsNew && ReferenceEquals(e, entityToSave))).ToList();
            if(queue.Count == 0)
            {
                return true;
            }
            SaveQueue(queue, refetchAfterSave, "RecursiveSave");
            return true;
        }

        public int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse)
        {
            var queue = new List<IEntity2>();
            var visited = new HashSet<IEntity2>();
            foreach(IEntity2 entity in collectionToSave)
            {
                if(recurse)
                {
                    BuildSaveQueue(entity, visited, queue);
                }
                else if(visited.Add(entity))
                {
                    queue.Add(entity);
                }
            }
            queue = queue.Where(e => e.IsDirty).ToList();
            SaveQueue(queue, refetchSavedEntitiesAfterSave, "SaveEntityCollection");
            return queue.Count;
        }

        /// <summary>Persists the queued entities in order, in one transaction when more than one is saved, and refetches them when asked.</summary>
        private void SaveQueue(List<IEntity2> queue, bool refetch, string transactionName)
        {
            RunInTransaction(queue.Count > 1, transactionName, () =>
            {
                foreach(var entity in queue)
                {
                    PersistEntity(entity);
                }
                if(refetch)
                {
                    foreach(var entity in queue)
                    {
                        FetchEntity(entity);
                    }
                }
            });
        }

        internal static void BuildSaveQueue(IEntity2 entity, HashSet<IEntity2> visited, List<IEntity2> queue)
        {
            if(entity == null || !visited.Add(entity))
            {
                return;
            }
            foreach(var pkSideEntity in entity.GetDependentRelatedEntities())
            {
                BuildSaveQueue(pkSideEntity, visited, queue);
            }
            queue.Add(entity);
            foreach(var collection in entity.GetMemberEntityCollections())
            {
                if(collection == null)
                {
                    continue;
                }
                foreach(IEntity2 member in collection.Cast<IEntity2>().ToList())
                {
                    BuildSaveQueue(member, visited, queue);
                }
            }
            foreach(var fkSideEntity in entity.GetDependingRelatedEntities())
            {
                BuildSaveQueue(fkSideEntity, visited, queue);
            }
        }

        /// <summary>INSERT for a new entity, UPDATE of the changed fields (by the primary-key values as read) for a fetched one.</summary>
        internal void PersistEntity(IEntity2 entity)
        {
            var fields = entity.Fields;
            var infos = GetFieldPersistenceInfos(entity.LLBLGenProEntityName);
            var engine = CreateQueryEngine();
            if(entity.IsNew)
            {
                using(var query = engine.CreateInsertDQ(fields, infos))
                {
                    ExecuteActionQuery(query);
                }
            }
            else
            {
                using(var query = engine.CreateUpdateDQ(fields, infos, CreatePrimaryKeyFilter(entity), null))
                {
                    ExecuteActionQuery(query);
                }
            }
            ((EntityBase2)entity).MarkAsSaved();
        }

        private static PredicateExpression CreatePrimaryKeyFilter(IEntity2 entity)
        {
            var filter = new PredicateExpression();
            foreach(var pkField in entity.PrimaryKeyFields)
            {
                object value = pkField.IsChanged && pkField.DbValue != null ? pkField.DbValue : pkField.CurrentValue;
                filter.Add(new FieldCompareValuePredicate(pkField, null, ComparisonOperator.Equal, value));
            }
            return filter;
        }

        private void RunInTransaction(bool needsTransaction, string name, Action work)
        {
            bool ownTransaction = needsTransaction && !IsTransactionInProgress;
            if(ownTransaction)
            {
                StartTransaction(IsolationLevel.ReadCommitted, name);
            }
            try
            {
                work();
                if(ownTransaction)
                {
                    Commit();
                }
            }
            catch
            {
                if(ownTransaction && IsTransactionInProgress)
                {
                    Rollback();
                }
                throw;
            }
        }

        /// <summary>DELETE of the entity's row by its primary-key values.</summary>
        public bool DeleteEntity(IEntity2 entityToDelete)
        {
            var infos = GetFieldPersistenceInfos(entityToDelete.LLBLGenProEntityName);
            using(var query = CreateQueryEngine().CreateDeleteDQ(infos, CreatePrimaryKeyFilter(entityToDelete), null))
            {
                ExecuteActionQuery(query);
                entityToDelete.Fields.State = EntityState.Deleted;
            }
            return true;
        }

        public int DeleteEntityCollection(IEntityCollection2 collectionToDelete)
        {
            var entities = collectionToDelete.Cast<IEntity2>().ToList();
            RunInTransaction(entities.Count > 1, "DeleteEntityCollection", () =>
            {
                foreach(var entity in entities)
                {
                    DeleteEntity(entity);
                }
            });
            return entities.Count;
        }

        /// <summary>DELETE of the rows of the entity's table that the bucket selects, without fetching them.</summary>
        public int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket)
        {
            var entity = (IEntity2)Activator.CreateInstance(typeOfEntity);
            var infos = GetFieldPersistenceInfos(entity.LLBLGenProEntityName);
            using(var query = CreateQueryEngine().CreateDeleteDQ(infos, filterBucket?.PredicateExpression, filterBucket?.Relations))
            {
                return ExecuteActionQuery(query);
            }
        }

        /// <summary>UPDATE of the changed fields of the given entity on all rows the bucket selects, without fetching them.</summary>
        public int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
        {
            var infos = GetFieldPersistenceInfos(entityWithNewValues.LLBLGenProEntityName);
            using(var query = CreateQueryEngine().CreateUpdateDQ(entityWithNewValues.Fields, infos, filterBucket?.PredicateExpression, filterBucket?.Relations))
            {
                return ExecuteActionQuery(query);
            }
        }
        #endregion
    }
}
