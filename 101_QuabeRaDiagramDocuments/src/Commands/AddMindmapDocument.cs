/*
 * Command that adds a mind map content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Mindmap and false, and CanExecute is always true, so the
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
    public class AddMindmapDocument : DocumentContentCommandBase
    {
        public AddMindmapDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }
        /// <summary>
        /// ImageName gives the lower-case icon key "mindmap", and SvgImageName gives the SVG key
        /// "Mindmap"; Caption is the label.
        /// </summary>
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
            get { return "Mindmap"; }
        }
        /// <summary>
        /// Always enabled: adding a mind map has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Mindmap, false);
        }
    }
}
