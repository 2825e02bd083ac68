/*
 * Command that adds a PDF content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Pdf and false, and CanExecute is always true, so the
 * command is never disabled.
 */
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Services;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.Utils;
using QuabeRa.Core.Interfaces;
using static System.Net.WebRequestMethods;
using System.Windows.Threading;
using System.Windows.Controls;

namespace QuabeRa.Diagram.Documents.Commands
{
    public class AddPdfDocument : DocumentContentCommandBase
    {
        public AddPdfDocument(IDocumentModuleViewModel topic) : base(topic) {
        }
        /// <summary>
        /// ImageName gives the lower-case icon key "pdf", and SvgImageName gives the SVG key "Pdf";
        /// Caption is the label.
        /// </summary>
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
            get { return "Pdf"; }
        }
        /// <summary>
        /// Always enabled: adding a PDF has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Pdf, false);
        }
    }
}
