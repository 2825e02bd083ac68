/*
 * Adds another PDF as content to the open PDF through the document view model, enabled only while
 * a PDF is loaded. The caption and both image names are fixed strings, matching the pattern of the
 * other add-content commands.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddPdfCommand : DocumentCommandBase
    {
        public AddPdfCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "pdf";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Pdf";
            }
        }

        public override string Caption
        {
            get
            {
                return "Pdf";
            }
        }

        public override bool CanExecute()
        {
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            // The Pdf enum value is passed on unchanged, and AddContent decides how a nested PDF
            // is added.
            Control.AddContent(Office.Enums.ContentTypeEnum.Pdf);
        }
    }
}
