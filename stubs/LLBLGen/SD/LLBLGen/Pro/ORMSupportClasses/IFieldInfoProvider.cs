// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the field descriptions of the entities of a generated model.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IFieldInfoProvider
    {
        IFieldInfo GetFieldInfo(string elementName, int fieldIndex);
        IFieldInfo GetFieldInfo(string elementName, string elementFieldName);
        IFieldInfo[] GetFieldInfos(string elementName);
        /// <summary>The index of each field of the element, by field name.</summary>
        System.Collections.Generic.Dictionary<string, int> GetFieldIndexes(string elementName);
        IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName);
    }
}
