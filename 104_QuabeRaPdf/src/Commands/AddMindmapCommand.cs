/*
 * Adds mind map content to the open PDF through the document view model, and only while Control
 * reports a loaded PDF. The caption, lowercase image name and capitalised SVG image name are all
 * fixed.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddMindmapCommand : DocumentCommandBase
    {
        public AddMindmapCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "mindmap";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Mindmap";
            }
        }

        public override string Caption
        {
            get
            {
                return "Mindmap";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            // The Mindmap enum value selects the content kind; the rest of the work happens inside
            // AddContent.
            Control.AddContent(Office.Enums.ContentTypeEnum.Mindmap);
        }
    }
}
