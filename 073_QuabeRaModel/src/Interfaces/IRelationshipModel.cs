using QuabeRa.Core.Enums;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Interface for relationship model.
/// </summary>
public interface IRelationshipModel
{
    /// <summary>
    /// Relationship id.
    /// </summary>
    string RelationshipId { get; set; }

    /// <summary>
    /// Relation type.
    /// </summary>
    RelationTypes RelationshipType { get; set; }
}
