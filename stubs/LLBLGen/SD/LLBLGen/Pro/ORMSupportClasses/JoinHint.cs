// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the join hint the generated code passes with a relation; None, the only one passed, gives an inner join.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum JoinHint
    {
        None
    }
}
