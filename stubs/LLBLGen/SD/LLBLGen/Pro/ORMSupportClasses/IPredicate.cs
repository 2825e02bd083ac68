// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a filter element of a query, which can also be tested against an entity in memory.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IPredicate
    {
        bool Negate { get; set; }

        /// <summary>The SQL of the filter; values become parameters of the creator.</summary>
        string ToQueryText(IDbSpecificCreator creator);

        /// <summary>Tests the filter against the current field values of the entity.</summary>
        bool Interpret(IEntity2 entity);
    }
}
