/*
 * Lists the three relationship kinds that ClassBuilder.AddRelationship maps to templates.
 */
namespace QuabeRa.CodeParser.Enums
{
    public enum RelationshipTypeEnum
    {
        OneToOne,
        OneToMany,
        ManyToMany
    }
}
