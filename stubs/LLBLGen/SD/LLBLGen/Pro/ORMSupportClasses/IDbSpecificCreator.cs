// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: what a predicate or sort clause asks of the query engine while its SQL is written.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IDbSpecificCreator
    {
        /// <summary>The column reference of a field, qualified with its table or with the object alias.</summary>
        string CreateFieldName(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias);

        /// <summary>Adds a parameter for the value, typed after the field's column, and returns its name.</summary>
        string CreateParameterName(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object value);
    }
}
