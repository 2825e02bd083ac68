/*
 * Adds a document as content to the open PDF through the document view model. Like the other
 * add-content commands, it is enabled only while a PDF is loaded, and its caption and image names
 * are fixed strings.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddDocumentCommand : DocumentCommandBase
    {
        public AddDocumentCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "document";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Document";
            }
        }

        public override string Caption
        {
            get
            {
                return "Document";
            }
        }

        public override bool CanExecute()
        {
            // Loading state is the only check; the content itself is not checked before AddContent
            // runs.
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Document);
        }
    }
}
