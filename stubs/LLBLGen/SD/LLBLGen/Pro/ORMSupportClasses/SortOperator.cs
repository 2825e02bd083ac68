// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the direction of a sort clause.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum SortOperator
    {
        Ascending,
        Descending
    }
}
