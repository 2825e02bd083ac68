/*
 * Command that adds a video content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Video and false, and CanExecute is always true, so the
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
    public class AddVideoDocument : DocumentContentCommandBase
    {
        public AddVideoDocument(IDocumentModuleViewModel topic) : base(topic) {
        }

        /// <summary>
        /// ImageName gives the lower-case icon key "video", and SvgImageName gives the SVG key
        /// "Video"; Caption is the label.
        /// </summary>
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
            get { return "Video"; }
        }
        /// <summary>
        /// Always enabled: adding a video has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Video, false);
        }
    }
}
