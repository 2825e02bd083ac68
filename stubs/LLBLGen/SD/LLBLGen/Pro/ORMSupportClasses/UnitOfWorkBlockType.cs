// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the kinds of work a unit of work runs, in the order its CommitOrder lists them.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum UnitOfWorkBlockType
    {
        Inserts,
        Updates,
        Deletes,
        DeletesPerformedDirectly,
        UpdatesPerformedDirectly
    }
}
