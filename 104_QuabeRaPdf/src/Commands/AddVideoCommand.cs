/*
 * Adds video content to the open PDF through the document view model, enabled only while a PDF is
 * loaded. Like every add-content command here, it passes one fixed ContentTypeEnum value to
 * AddContent and has no state of its own.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddVideoCommand : DocumentCommandBase
    {
        public AddVideoCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "video";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Video";
            }
        }

        public override string Caption
        {
            get
            {
                return "Video";
            }
        }

        public override bool CanExecute()
        {
            // If no PDF is loaded, the command is disabled and AddContent is not reached through
            // it.
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Video);
        }
    }
}
