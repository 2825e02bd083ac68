// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the inheritance data of an entity in a hierarchy (none of the generated models has one).
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IInheritanceInfo
    {
    }
}
