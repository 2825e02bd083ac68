/*
 * Manages a read-only list of IRelationship items through add and remove calls; new relationships
 * come from GetNewRelationship, which takes an XPO Session.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IProjectRelationships
    {
        IList<IRelationship> FormRelations { get; }
        void AddRelationship(IRelationship relationship);
        IRelationship GetNewRelationship(Session session);
        void RemoveRelationship(IRelationship relationship);
    }
}
