/*
 * Command that adds a spreadsheet content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Spreadsheet and false, and CanExecute is always true, so
 * the command is never disabled.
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
    public class AddSpreadsheetDocument : DocumentContentCommandBase
    {
        public AddSpreadsheetDocument(IDocumentModuleViewModel topic) : base(topic) {
        }
        /// <summary>
        /// ImageName gives the lower-case icon key "spreadsheet", and SvgImageName gives the SVG
        /// key "Spreadsheet"; Caption is the label.
        /// </summary>
        public override string ImageName
        {
            get
            {
                return "spreadsheet";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Spreadsheet";
            }
        }
        public override string Caption
        {
            get { return "Spreadsheet"; }
        }
        /// <summary>
        /// Always enabled: adding a spreadsheet has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Spreadsheet, false);
        }
    }
}
