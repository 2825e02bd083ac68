// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: what the adapter asks of a database's query engine: the select, insert, update and delete statements for fields, filters, relations and sort.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public abstract class DynamicQueryEngineBase
    {
        /// <summary>Finds the table and column of a field; the adapter sets it from its persistence mappings.</summary>
        public Func<IEntityFieldCore, IFieldPersistenceInfo> PersistenceInfoResolver { get; set; }
        public CatalogNameUsage CatalogNameUsage { get; set; }
        public string CatalogNameToUse { get; set; }

        public abstract IRetrievalQuery CreateSelectDQ(IEntityFieldCore[] selectList, IFieldPersistenceInfo[] fieldsPersistenceInfo,
            IPredicate filter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relationsToWalk, bool allowDuplicates);

        /// <summary>INSERT of the changed fields; an identity field gets an output parameter that reads the new value back.</summary>
        public abstract IActionQuery CreateInsertDQ(IEntityFields2 fields, IFieldPersistenceInfo[] fieldsPersistenceInfo);

        /// <summary>UPDATE of the changed fields of the rows the filter (and relations) select.</summary>
        public abstract IActionQuery CreateUpdateDQ(IEntityFields2 fields, IFieldPersistenceInfo[] fieldsPersistenceInfo, IPredicate filter, IRelationCollection relations);

        /// <summary>DELETE of the rows of the target table the filter (and relations) select.</summary>
        public abstract IActionQuery CreateDeleteDQ(IFieldPersistenceInfo[] targetPersistenceInfo, IPredicate filter, IRelationCollection relations);
    }
}
