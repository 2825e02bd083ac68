/*
 * Names three relation cardinalities: one-to-one, one-to-many and many-to-many.
 */
namespace QuabeRa.Core.Enums
{
    public enum RelationTypes
    {
        OneToOne,
        OneToMany,
        ManyToMany,
    }
}
