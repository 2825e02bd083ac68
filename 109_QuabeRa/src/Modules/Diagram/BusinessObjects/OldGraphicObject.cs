/*
 * Extends the diagram with a graphic size and resolution, which default to 600 by 600 at 96 dpi on
 * top of the base defaults. It can also commit the pending changes of its session.
 */
using DevExpress.Xpo;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    public class OldGraphicObject : OldDiagramObject
    {
        public OldGraphicObject() { }

        public OldGraphicObject(Session session) : base(session) { }

        /// <summary>
        /// Calling base first puts the shared diagram defaults in place before the graphic-specific
        /// values are set.
        /// </summary>
        protected override void InitializeObject()
        {
            base.InitializeObject();
            GraphicHeight = 600;
            GraphicWidth = 600;
            Dpi = 96;
        }

        public double GraphicHeight
        {
            get { return _GraphicHeight; }
            set { SetPropertyValue("GraphicHeight", ref _GraphicHeight, value); OnPropertyChanged("GraphicHeight"); }
        }

        private double _GraphicHeight;

        public double GraphicWidth
        {
            get { return _GraphicWidth; }
            set { SetPropertyValue("GraphicWidth", ref _GraphicWidth, value); OnPropertyChanged("GraphicWidth"); }
        }

        private double _GraphicWidth;

        public double Dpi
        {
            get { return _Dpi; }
            set { SetPropertyValue("Dpi", ref _Dpi, value); OnPropertyChanged("Dpi"); }
        }

        private double _Dpi;

        /// <summary>
        /// Commits the whole unit of work, including any other objects changed in it. The cast
        /// throws InvalidCastException when the object belongs to a plain Session rather than a
        /// UnitOfWork.
        /// </summary>
        public void CommitChanges()
        {
            ((UnitOfWork)Session).CommitChanges();
        }
    }
}
