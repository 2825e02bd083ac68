/*
 * Persists a mind map diagram. New objects start with the grid, snapping and gallery all switched
 * off, and cloning uses CloneHelper for sync copies or the base image-remapping clone otherwise.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Helper;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    public class MindmapObject : DiagramObjectBase
    {
        public MindmapObject()
        {
           
        }

        public MindmapObject(Session session) : base(session)
        {
            
        }

        public override void AfterConstruction()
        {
            this.IsSnapGridEnabled = false;
            this.IsSnapItemEnabled = false;
            this.IsGridEnabled = false;
            this.IsGalleryEnabled = false;

            base.AfterConstruction();
        }

        
        public override object Clone(Session targetSession, bool sync = false)
        {
            if (sync)
                return new global::QuabeRa.Data.Helper.CloneHelper(targetSession).Clone((global::DevExpress.Xpo.IXPSimpleObject)this, sync, true);

            // Passes false explicitly, the same as the default, so the image shapes in the copy
            // get new ids and their own image records.
            return base.Clone(targetSession, false);
        }
    }
}
