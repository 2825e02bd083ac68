/*
 * Relationship that adds a caption and a JSON name.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IRestRelationship : IRelationship
    {
        string Caption { get; set; }
        string JsonName { get; set; }
    }
}
