// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a query that changes data.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IActionQuery : IQuery
    {
        int Execute();
    }
}
