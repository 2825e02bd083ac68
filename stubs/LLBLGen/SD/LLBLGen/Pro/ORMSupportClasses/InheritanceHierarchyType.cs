// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the inheritance hierarchy an entity is in.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum InheritanceHierarchyType
    {
        None,
        TargetPerEntity
    }
}
