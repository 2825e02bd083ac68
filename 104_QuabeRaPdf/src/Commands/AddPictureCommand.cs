/*
 * Adds picture content to the open PDF through the document view model, enabled only while a PDF
 * is loaded. Its SVG image name is "Image", while the caption says "Picture", so a search by
 * either name finds only one of them.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddPictureCommand : DocumentCommandBase
    {
        public AddPictureCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "picture";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Image";
            }
        }

        public override string Caption
        {
            get
            {
                return "Picture";
            }
        }

        public override bool CanExecute()
        {
            // Only loading state gates this command; whether a picture can be chosen is not
            // checked here.
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Picture);
        }
    }
}
