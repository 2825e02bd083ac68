// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the adapter's operations as the business code calls them through the interface.
using System;
using System.Data;
using System.Data.Common;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IDataAccessAdapter : IDisposable
    {
        int CommandTimeOut { get; set; }
        bool KeepConnectionOpen { get; set; }
        bool IsTransactionInProgress { get; }

        void OpenConnection();
        void CloseConnection();
        void StartTransaction(IsolationLevel isolationLevelToUse, string name);
        void Commit();
        void Rollback();

        bool SaveEntity(IEntity2 entityToSave);
        bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave);
        bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse);
        int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse);
        bool DeleteEntity(IEntity2 entityToDelete);
        int DeleteEntityCollection(IEntityCollection2 collectionToDelete);
        int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket);
        int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket);

        bool FetchEntity(IEntity2 entityToFetch);
        bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath);
        bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter);
        bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter, IPrefetchPath2 prefetchPath);
        void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket);
        void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath);
        void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn);
        void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses);
        void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath);
        object GetScalar(IEntityField2 field, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter);

        int ExecuteActionQuery(IActionQuery queryToExecute);
        int CallActionStoredProcedure(string storedProcedureToCall, DbParameter[] parameters);
    }
}
