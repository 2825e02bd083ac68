// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a typed view: the fields it selects.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface ITypedView2
    {
        IEntityFields2 GetFieldsInfo();
    }
}
