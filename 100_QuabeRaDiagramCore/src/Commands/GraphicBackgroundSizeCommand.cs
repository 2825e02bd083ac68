/*
 * Page Size ribbon button for a graphic view model, enabled only when the graphic is editable.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    /// <summary>
    /// Ribbon command that changes the document size, while the graphic is editable.
    /// </summary>
    public class GraphicBackgroundSizeCommand : GraphicBackgroundCommandBase
    {
        public GraphicBackgroundSizeCommand(Interfaces.IGraphicViewModel graphics) : base(graphics)
        {
        }

        /// <summary>
        /// The same raster icon name is used by GraphicLoadImageCommand.
        /// </summary>
        public override string ImageName => "documentsize";
     
        public override string SvgImageName => "PageSize";
 

        public override string Caption => "Page Size";



        /// <summary>
        /// Overrides the base class's always-true default with the read-only check; the view
        /// model's ChangeDocumentSize does all of the resizing.
        /// </summary>
        public override bool CanExecute()
        {
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.ChangeDocumentSize();
        }
    }
}
