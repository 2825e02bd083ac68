// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: lets an entity drop another from its member collection without the collection calling back.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    internal interface IEntityCollectionSilentAccess
    {
        void RemoveSilently(IEntity2 entityToRemove);
    }
}
