namespace QuabeRa.Diagram.Core.Shapes
{
    using Telerik.Windows.Controls;

    /// <summary>
    /// Defines a customized connection instance.
    /// </summary>
    public class ShapeConnection : RadDiagramConnection, System.ICloneable
    {
        /// <summary>
        /// Initializes a new instance of the ShapeConnection class.
        /// </summary>
        public ShapeConnection()
            : base()
        {
        }

        /// <summary>
        /// Duplicates shape instance
        /// </summary>
        /// <returns>The shape duplicate</returns>
        public object Clone()
        {
            // Only appearance is copied. The clone has no source, target or connection points of
            // its own, so it starts unattached.
            var clone = new ShapeConnection()
            {
                Style = this.Style,
                Background = this.Background,
                BorderBrush = this.BorderBrush,
                Stroke = base.Stroke,
                StrokeDashArray = base.StrokeDashArray,
                StrokeThickness = base.StrokeThickness
            };

            clone.Effect = this.Effect;

            return clone;
        }
    }
}
