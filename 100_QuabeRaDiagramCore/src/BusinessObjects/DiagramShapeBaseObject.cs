/*
 * Abstract persistent base carrying a ShapeId string; MapInheritance ParentTable makes XPO store
 * this class's fields in its parent class's table instead of a separate one.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class DiagramShapeBaseObject : CalneMex
    {
        private string shapeId;
        public string ShapeId
        {
            get => shapeId;
            set => SetPropertyValue(nameof(ShapeId), ref shapeId, value);
        }


        public DiagramShapeBaseObject() { }
        public DiagramShapeBaseObject(Session session) : base(session) { }
    }
}
