/*
 * Command that adds a diagram content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Diagram and false, and CanExecute is always true, so the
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
    public class AddDiagramDocument : DocumentContentCommandBase
    {
        public AddDiagramDocument(IDocumentModuleViewModel topic) : base(topic) {
        }
        /// <summary>
        /// ImageName gives the lower-case icon key "diagram", and SvgImageName gives the SVG key
        /// "Diagram"; Caption is the label.
        /// </summary>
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
            get { return "Diagram"; }
        }
        /// <summary>
        /// Always enabled: adding a diagram has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Diagram, false);
        }
    }
}
