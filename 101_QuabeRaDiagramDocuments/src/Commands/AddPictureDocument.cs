/*
 * Command that adds a picture content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Image and false, and CanExecute is always true, so the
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
    public class AddPictureDocument : DocumentContentCommandBase
    {
        public AddPictureDocument(IDocumentModuleViewModel topic) : base(topic) {
        }
        public override string ImageName
        {
            get
            {
                return "picture";
            }
        }

        /// <summary>
        /// The SVG key is "Image" while the caption and ImageName say picture, matching the
        /// ContentTypeEnum.Image value used by Execute.
        /// </summary>
        public override string SvgImageName
        {
            get
            {
                return "Image";
            }
        }

        public override string Caption
        {
            get { return "Picture"; }
        }
        /// <summary>
        /// Always enabled: adding a picture has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Image, false);
        }
    }
}
