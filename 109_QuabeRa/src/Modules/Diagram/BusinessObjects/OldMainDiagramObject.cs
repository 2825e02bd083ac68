/*
 * Defines a named, described and categorised top-level diagram on top of OldDiagramObject, with
 * helpers that save or delete it and then commit the session's transaction. It also declares the
 * abstract base for shapes, which carries a ShapeId and a reference to its owning diagram. Each
 * shape links back to a diagram through the "Diagram-Shapes" association.
 */
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    public class OldMainDiagramObject : OldDiagramObject
    {
        String _Name;
        String _Description;
        string _Category;

        public OldMainDiagramObject()
            : base()
        { }

        public OldMainDiagramObject(Session session)
            : base(session)
        { }


        public String Name
        {
            get { return _Name; }
            set
            {
                base.SetPropertyValue(nameof(Name), ref _Name, value);
                OnPropertyChanged("Name");
            }
        }

        [Size(-1)]
        public String Description
        {
            get { return _Description; }
            set
            {
                base.SetPropertyValue(nameof(Description), ref _Description, value);
                OnPropertyChanged(nameof(Description));
            }
        }

        public String Category
        {
            get { return _Category; }
            set
            {
                base.SetPropertyValue("Category", ref _Category, value);
                OnPropertyChanged("Category");
            }
        }

        /// <summary>
        /// Delete() runs before the commit so the removal is part of the work that
        /// CommitTransaction writes out; reversing the order would commit without the delete.
        /// </summary>
        public void CommitDelete()
        {
            Delete();

            Session.CommitTransaction();
        }

        /// <summary>
        /// Same order as CommitDelete: Save() marks the object for persistence first, and only then
        /// does the transaction commit pick it up.
        /// </summary>
        public void CommitSave()
        {
            Save();

            Session.CommitTransaction();
        }
    }

    /// <summary>
    /// With ParentTable mapping, XPO stores this class's fields, such as ShapeId and Diagram, in
    /// the table of its parent class rather than in a table of its own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class OldShapeBaseObject : QuabeRa.ModuleBase.BusinessObjects.ModuleObjectBase
    {
        public OldShapeBaseObject() : base()
        { }

        public OldShapeBaseObject(Session session)
            : base(session) { }

        
        private string shapeId;
        public String ShapeId
        {
            get { return shapeId; }
            set
            {
                base.SetPropertyValue(nameof(ShapeId), ref shapeId, value);
            }
        }

        OldDiagramObject diagram;
        /// <summary>
        /// XPO pairs this reference with the other end declared under the same association name, so
        /// the string must match on both sides exactly.
        /// </summary>
        [Association("Diagram-Shapes")]
        public OldDiagramObject Diagram
        {
            get { return diagram; }
            set
            {
                base.SetPropertyValue(nameof(Diagram), ref diagram, value);
            }
        }
    }
}
