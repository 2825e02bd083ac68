// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the table and column mappings of a generated model.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IPersistenceInfoProvider
    {
        IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName);
        IFieldPersistenceInfo[] GetFieldPersistenceInfos(string elementName);
    }
}
