// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the aggregate applied to a field in a select list or scalar query.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum AggregateFunction
    {
        None,
        Count,
        Min
    }
}
