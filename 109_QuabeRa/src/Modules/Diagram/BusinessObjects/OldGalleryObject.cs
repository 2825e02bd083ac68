/*
 * Stores named shape galleries and their items through XPO. Each gallery owns its items through
 * the Gallery-Shapes association, and a gallery can be looked up by its name. An item holds a
 * caption, a thumbnail and diagram content as text of unlimited length.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    public class OldGalleryObject : ModuleObjectBase
    {
        public OldGalleryObject()
        {
        }

        public OldGalleryObject(Session session) : base(session) { }

        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue("Name", ref _Name, value); }
        }

        private string _Name;

        [Association("Gallery-Shapes"), Aggregated]
        public XPCollection<OldGalleryItemObject> Shapes
        {
            get { return GetCollection<OldGalleryItemObject>("Shapes"); }
        }

        /// <summary>
        /// Builds an equality criterion on Name and returns the match the session finds, or null
        /// when there is none. If several galleries share a name, which one is returned is not
        /// fixed.
        /// </summary>
        public static OldGalleryObject GetObjectByHeader(string header, Session session)
        {
            CriteriaOperator oper = new BinaryOperator("Name", header);
            return session.FindObject<OldGalleryObject>(oper);
        }
    }

    public class OldGalleryItemObject : ContentStringObjectBase
    {
        public OldGalleryItemObject() { }

        public OldGalleryItemObject(Session session) : base(session) { }

        public string Caption
        {
            get { return _Caption; }
            set { SetPropertyValue("Caption", ref _Caption, value); }
        }

        private string _Caption;

        /// <summary>
        /// Unlike the diagram thumbnail, this one is not delayed, so it loads with the item.
        /// </summary>
        public byte[] Thumbnail
        {
            get { return _Thumbnail; }
            set { SetPropertyValue("Thumbnail", ref _Thumbnail, value); }
        }

        private byte[] _Thumbnail;

        [Size(SizeAttribute.Unlimited)]
        public string Diagram
        {
            get { return _Diagram; }
            set { SetPropertyValue("Diagram", ref _Diagram, value); }
        }

        private string _Diagram;

        /// <summary>
        /// This is the owning end of Gallery-Shapes. Setting Gallery puts the item into that
        /// gallery's Shapes collection, and XPO keeps both ends in step.
        /// </summary>
        [Association("Gallery-Shapes")]
        public OldGalleryObject Gallery
        {
            get { return gallery; }
            set { SetPropertyValue("Gallery", ref gallery, value); }
        }

        private OldGalleryObject gallery;
    }
}
