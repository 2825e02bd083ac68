/*
 * Gallery-driven command that reads the chosen gallery item's Tag as a WPF Line and passes it to
 * the graphic's SetPageStroke.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicBackgroundStrokeWeightCommand : GraphicBackgroundCommandBase
    {
        public GraphicBackgroundStrokeWeightCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }



        public override void Execute()
        {
            // A null item, or a Tag that is not a Line, yields null, and the page stroke is then
            // left unchanged.
            var line = GetEffect();
            if (line != null)
                Control.SetPageStroke(line);

        }

        public override string Caption => "";




        public override bool CanExecute()
        {
            return !Control.ReadOnly;
        }

        private System.Windows.Shapes.Line GetEffect()
        {
            // Value must be a GalleryItem or null; any other object makes this direct cast throw
            // InvalidCastException.
            var item = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return (item != null) ? (item.Tag as System.Windows.Shapes.Line) : null;
        }
    }
}
