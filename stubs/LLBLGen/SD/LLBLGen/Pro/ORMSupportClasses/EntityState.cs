// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the state of an entity's field set.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum EntityState
    {
        New,
        Fetched,
        Deleted
    }
}
