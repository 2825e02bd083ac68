/*
 * A diagram control for graphics that raises property-change events and exposes its background
 * document shape and a settable background bitmap.
 */
using System.ComponentModel;
using System.Windows.Media.Imaging;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IGraphicControl : IDiagramControl
    {
        event PropertyChangedEventHandler PropertyChanged;

        DiagramBackgroundShape Document { get; }

        BitmapImage BackgroundImage { get; set; }
    }
}
