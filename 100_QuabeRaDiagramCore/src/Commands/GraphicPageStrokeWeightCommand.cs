/*
 * Gallery command that reads a WPF Line from the selected gallery item's Tag and hands it to
 * SetPageStroke, the same flow as GraphicBackgroundStrokeWeightCommand.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageStrokeWeightCommand : GraphicBackgroundCommandBase
    {
        public GraphicPageStrokeWeightCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }



        public override void Execute()
        {
            // Only a Line found in the Tag reaches SetPageStroke; otherwise Execute returns
            // without any change.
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
            // A direct cast: null is allowed and handled next, but a Value that is not a
            // GalleryItem throws.
            var item = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return (item != null) ? (item.Tag as System.Windows.Shapes.Line) : null;
        }
    }
}
