// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the operator of a field-value comparison.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum ComparisonOperator
    {
        Equal,
        NotEqual,
        GreaterEqual,
        LesserEqual
    }
}
