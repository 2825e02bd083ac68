// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a query that reads rows.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IRetrievalQuery : IQuery
    {
    }
}
