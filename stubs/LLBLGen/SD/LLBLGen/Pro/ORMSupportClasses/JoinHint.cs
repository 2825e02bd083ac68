// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the join type a relation is turned into.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum JoinHint
    {
        None,
        Inner,
        Left,
        Right
    }
}
