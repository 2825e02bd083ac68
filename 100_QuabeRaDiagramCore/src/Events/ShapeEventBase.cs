/*
 * Base holding a single shape, which derived constructors assign through the protected setter.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public abstract class ShapeEventBase
    {
        private Telerik.Windows.Diagrams.Core.IShape _Shape;

        public Telerik.Windows.Diagrams.Core.IShape Shape
        {
            get { return _Shape; }

            protected set { _Shape = value; }
        }
    }
}
