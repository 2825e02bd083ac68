/*
 * Chooses a shape style from the kind of container being styled, and falls back to NormalStyle for
 * any other container.
 */
using System.Windows;
using System.Windows.Controls;
using QuabeRa.Diagram.Core.Shapes;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Styles
{
    public class DiagramShapeStyleSelector : StyleSelector
    {
        public Style NormalStyle { get; set; }

        public Style ContainerStyle { get; set; }

        public Style LibraryImageStyle { get; set; }

        public Style ImageStyle { get; set; }

        public Style TextStyle { get; set; }

        public Style BackgroundStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // The tests run top to bottom and the first match wins. The library check must stay
            // before the image check because DiagramLibraryShapeBase derives from
            // DiagramImageShape; if the two were swapped, library shapes would get ImageStyle. A
            // null container matches no test and gets NormalStyle.
            if (container is IContainerShape)
            {
                return this.ContainerStyle;
            }
            if (container is DiagramLibraryShapeBase)
            {
                return this.LibraryImageStyle;
            }
            if (container is DiagramImageShape)
            {
                return this.ImageStyle;
            }
            if (container is DiagramTextShape)
            {
                return this.TextStyle;
            }
            if (container is DiagramBackgroundShape)
            {
                return this.BackgroundStyle;
            }

            return this.NormalStyle;
        }
    }
}
