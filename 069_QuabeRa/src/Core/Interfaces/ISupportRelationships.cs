/*
 * Exposes a get-only ISyncList of relationships.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface ISupportRelationships
    {
        ISyncList<IRelationship> Relationships { get; }
    }
}
