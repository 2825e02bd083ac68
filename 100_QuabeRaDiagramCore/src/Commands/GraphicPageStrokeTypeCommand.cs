/*
 * Gallery command that applies the chosen item's Line as the page stroke cap by calling
 * SetPageStrokeCap on the graphic view model.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageStrokeTypeCommand : GraphicBackgroundCommandBase
    {
        protected System.Windows.Media.Effects.DropShadowEffect effect;
        public GraphicPageStrokeTypeCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }



        public override string Caption => "";

        public override void Execute()
        {
            // GetEffect returns null when there is no item or the Tag is not a Line, and the cap
            // is then left as it is.
            var line = GetEffect();
            if (line != null)
                Control.SetPageStrokeCap(line);

        }

        public override bool CanExecute()
        {
            return !Control.ReadOnly;
        }

        private System.Windows.Shapes.Line GetEffect()
        {
            // Value must be a GalleryItem or null. Any other type makes this cast throw
            // InvalidCastException, while null passes through to the check below.
            var item = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return (item != null) ? (item.Tag as System.Windows.Shapes.Line) : null;
        }
    }
}
