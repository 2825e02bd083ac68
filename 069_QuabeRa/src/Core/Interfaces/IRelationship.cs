/*
 * Links a parent IForm and a child IForm under a relation name and a RelationTypes value, with a
 * read-only Guid Oid.
 */
using System;
using DevExpress.Xpo;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IRelationship : IDataObject
    {
        Guid Oid { get; }
        IForm ParentForm { get; set; }
        IForm ChildForm { get; set; }
        String RelationName { get; set; }
        RelationTypes RelationalType { get; set; }
    }
}
