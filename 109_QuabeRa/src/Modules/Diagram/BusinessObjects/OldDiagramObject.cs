/*
 * Persists a diagram through XPO: its name, description and thumbnail, page, ruler and grid
 * settings, a theme, shape-gallery text, and the shapes it owns. Both constructors call the
 * virtual InitializeObject, so every new instance starts with editing, grid, gallery and both
 * rulers on and 20-by-20 grid cells. A subclass adds its own defaults by overriding that method.
 */
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    public class OldDiagramObject : ContentStringObjectBase
    {
        public OldDiagramObject() { InitializeObject(); }

        public OldDiagramObject(Session session) : base(session) { InitializeObject(); }

        /// <summary>
        /// This runs from the base constructors, before any derived constructor body, so an
        /// override must call base and must not depend on fields that a subclass constructor sets.
        /// The snap flags keep their default of false, and Theme stays null.
        /// </summary>
        protected virtual void InitializeObject()
        {
            PageEditeable = true;
            IsGridEnabled = true;
            IsGalleryEnabled = true;
            VerticalRuler = true;
            HorizontalRuler = true;
            GridCellHeight = 20;
            GridCellWidth = 20;
        }

        /// <summary>
        /// Delayed means the name is read from storage only on first access, not together with the
        /// rest of the object.
        /// </summary>
        [Delayed]
        public string DocumentName
        {
            get { return GetDelayedPropertyValue<string>("DocumentName"); }
            set { SetDelayedPropertyValue("DocumentName", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string DocumentDescription
        {
            get { return _DocumentDescription; }
            set { SetPropertyValue("DocumentDescription", ref _DocumentDescription, value); }
        }

        private string _DocumentDescription;

        /// <summary>
        /// This is delayed like DocumentName, so the image bytes are fetched only when the
        /// thumbnail is read, not with every loaded diagram.
        /// </summary>
        [Delayed]
        public byte[] Thumbnail
        {
            get { return GetDelayedPropertyValue<byte[]>("Thumbnail"); }
            set { SetDelayedPropertyValue("Thumbnail", value); }
        }

        public bool PageEditeable
        {
            get { return _PageEditeable; }
            set { SetPropertyValue("PageEditeable", ref _PageEditeable, value); OnPropertyChanged("PageEditeable"); }
        }

        private bool _PageEditeable;

        [Size(SizeAttribute.Unlimited)]
        public string Theme
        {
            get { return _Theme; }
            set { SetPropertyValue("Theme", ref _Theme, value); OnPropertyChanged("Theme"); }
        }

        private string _Theme;

        public bool HorizontalRuler
        {
            get { return _HorizontalRuler; }
            set { SetPropertyValue("HorizontalRuler", ref _HorizontalRuler, value); }
        }

        private bool _HorizontalRuler;

        public bool VerticalRuler
        {
            get { return _VerticalRuler; }
            set { SetPropertyValue("VerticalRuler", ref _VerticalRuler, value); }
        }

        private bool _VerticalRuler;

        public bool IsGalleryEnabled
        {
            get { return _IsGalleryEnabled; }
            set { SetPropertyValue("IsGalleryEnabled", ref _IsGalleryEnabled, value); }
        }

        private bool _IsGalleryEnabled;

        public bool IsGridEnabled
        {
            get { return _IsGridEnabled; }
            set { SetPropertyValue("IsGridEnabled", ref _IsGridEnabled, value); }
        }

        private bool _IsGridEnabled;

        /// <summary>
        /// InitializeObject sets 20 for both this and GridCellWidth. The setter raises a change
        /// notification for each assignment.
        /// </summary>
        public double GridCellHeight
        {
            get { return _GridCellHeight; }
            set { SetPropertyValue("GridCellHeight", ref _GridCellHeight, value); OnPropertyChanged("GridCellHeight"); }
        }

        private double _GridCellHeight;

        public double GridCellWidth
        {
            get { return _GridCellWidth; }
            set { SetPropertyValue("GridCellWidth", ref _GridCellWidth, value); OnPropertyChanged("GridCellWidth"); }
        }

        private double _GridCellWidth;

        public bool IsSnapGridEnabled
        {
            get { return _IsSnapGridEnabled; }
            set { SetPropertyValue("IsSnapGridEnabled", ref _IsSnapGridEnabled, value); }
        }

        private bool _IsSnapGridEnabled;

        public bool IsSnapItemEnabled
        {
            get { return _IsSnapItemEnabled; }
            set { SetPropertyValue("IsSnapItemEnabled", ref _IsSnapItemEnabled, value); }
        }

        private bool _IsSnapItemEnabled;

        /// <summary>
        /// Unlimited size maps the property to a text column with no length cap, so long strings
        /// are not cut off.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string ShapeGalleries
        {
            get { return _ShapeGalleries; }
            set { SetPropertyValue("ShapeGalleries", ref _ShapeGalleries, value); }
        }

        private string _ShapeGalleries;

        /// <summary>
        /// Aggregated makes the shapes part of the diagram, so deleting the diagram also deletes
        /// its shapes.
        /// </summary>
        [Association("Diagram-Shapes"), Aggregated]
        public XPCollection<OldShapeBaseObject> Shapes
        {
            // There is no setter. Add and remove shapes through the collection that GetCollection
            // returns, which XPO maintains for the Diagram-Shapes association.
            get { return GetCollection<OldShapeBaseObject>("Shapes"); }
        }
    }
}
