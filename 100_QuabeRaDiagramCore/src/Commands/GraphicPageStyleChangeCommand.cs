/*
 * Gallery command that takes a WPF Style from the selected gallery item's Tag and applies it to
 * the page by calling SetPageStyle.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageStyleChangeCommand : GraphicBackgroundCommandBase
    {
        public GraphicPageStyleChangeCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }



        public override string Caption => "";

 

 

        public override void Execute()
        {
            // A missing item, or a Tag that is not a Style, gives null, and the page style is then
            // left unchanged.
            var shape = GetStyle();
            if (shape != null)
                Control.SetPageStyle(shape);
        }

        public override bool CanExecute()
        {
            return !Control.ReadOnly;
        }

        /// <summary>
        /// Protected, so subclasses can read the same Style; Value must be a GalleryItem or null,
        /// or the cast throws.
        /// </summary>
        protected System.Windows.Style GetStyle()
        {
            var item = (DevExpress.XtraBars.Ribbon.GalleryItem)Value;
            return (item != null) ? (item.Tag as System.Windows.Style) : null;
        }
    }
}
