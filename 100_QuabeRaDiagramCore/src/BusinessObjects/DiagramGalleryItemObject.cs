/*
 * Persists one gallery entry: a caption, a thumbnail image, a Diagram text and a delayed Content
 * text, all linked to an owning DiagramGalleryObject. The Gallery property here and the Shapes
 * collection on DiagramGalleryObject are the two ends of the Gallery-Shapes association, so
 * setting Gallery places the item in that gallery's Shapes.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    public class DiagramGalleryItemObject : CalneMex, IGalleryItemObject
    {
        private string _Caption;
        public string Caption
        {
            get => _Caption; 
            set => SetPropertyValue(nameof(Caption), ref _Caption, value);
        }


        private byte[] _Thumbnail;
        public byte[] Thumbnail
        {
            get => _Thumbnail;
            set => SetPropertyValue(nameof(Thumbnail), ref _Thumbnail, value);
        }


        private string _Diagram;
        [Size(SizeAttribute.Unlimited)]
        public string Diagram
        {
            get => _Diagram;
            set => SetPropertyValue(nameof(Diagram), ref _Diagram, value);
        }

        private DiagramGalleryObject gallery;
        [Association("Gallery-Shapes")]
        public DiagramGalleryObject Gallery
        {
            get => gallery;
            set => SetPropertyValue(nameof(Gallery), ref gallery, value);
        }


        /// <summary>
        /// Delayed loading keeps this unlimited text out of ordinary object fetches; it is read
        /// from the database only when Content is first accessed.
        /// </summary>
        [DelayedAttribute()]
        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string Content
        {
            get => GetDelayedPropertyValue<string>(nameof(Content));
            set => SetDelayedPropertyValue(nameof(Content), value);
        }

        public DiagramGalleryItemObject() { }
        public DiagramGalleryItemObject(Session session) : base(session) { }
    }
}
