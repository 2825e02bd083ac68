// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: an expression a field can be computed from; the calls here pass none.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IExpression
    {
    }
}
