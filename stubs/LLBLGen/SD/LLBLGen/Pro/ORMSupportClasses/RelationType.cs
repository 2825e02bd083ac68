// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the kinds of relation between entities.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum RelationType
    {
        OneToOne,
        OneToMany,
        ManyToOne,
        ManyToMany
    }
}
