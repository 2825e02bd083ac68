/*
 * Persists a named gallery that owns its item objects through the Gallery-Shapes association, and
 * offers a lookup of a gallery by its name within a given session.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    public class DiagramGalleryObject : CalneMex, IGalleryObject
    {
        private string _Name;
        public string Name
        {
            get => _Name;
            set => SetPropertyValue(nameof(Name), ref _Name, value);
        }


        public DiagramGalleryObject() { }

        public DiagramGalleryObject(Session session) : base(session) { }

        /// <summary>
        /// ToList builds a new list on every read, so adding to or removing from the returned list
        /// does not change Shapes.
        /// </summary>
        public IList<IGalleryItemObject> GalleryItems => Shapes.ToList<IGalleryItemObject>();

        [Association("Gallery-Shapes")]
        public XPCollection<DiagramGalleryItemObject> Shapes
        {
            get => GetCollection<DiagramGalleryItemObject>(nameof(Shapes));
        }


        public static IGalleryObject GetObjectByHeader(string header, Session session)
        {
            // Filters on Name, which holds the gallery's header.
            var opertor = new DevExpress.Data.Filtering.BinaryOperator(nameof(Name), header);
            // Returns the first match, or null when no gallery has that name.
            return session.FindObject<DiagramGalleryObject>(opertor);
        }
    }
}
