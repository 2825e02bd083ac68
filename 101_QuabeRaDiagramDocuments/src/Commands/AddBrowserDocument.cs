/*
 * Command that adds a browser content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Browser and false, and CanExecute is always true, so the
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
    public class AddBrowserDocument : DocumentContentCommandBase
    {
        public AddBrowserDocument(IDocumentModuleViewModel topic) : base(topic) {
        }
        /// <summary>
        /// ImageName gives the lower-case icon key "browser", and SvgImageName gives the SVG key
        /// "Browser"; Caption is the displayed label.
        /// </summary>
        public override string ImageName
        {
            get
            {
                return "browser";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Browser";
            }
        }
        public override string Caption
        {
            get { return "Browser"; }
        }
        /// <summary>
        /// Always enabled: adding browser content has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Browser, false);
        }
    }
}
