/*
 * Adds diagram content to the open PDF through the document view model and is enabled only while
 * Control reports a loaded PDF. The caption and the two image names are fixed strings, so this
 * command never changes how it is shown.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddDiagramCommand : DocumentCommandBase
    {
        public AddDiagramCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "diagram";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Diagram";
            }
        }

        public override string Caption
        {
            get
            {
                return "Diagram";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            // Only the content kind passed to AddContent differs from the other add-content
            // commands; what adding a diagram involves is left to the view model.
            Control.AddContent(Office.Enums.ContentTypeEnum.Diagram);
        }
    }
}
