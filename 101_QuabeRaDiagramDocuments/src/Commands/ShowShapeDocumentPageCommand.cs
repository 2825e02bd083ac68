/*
 * Command with an empty caption whose enabled state follows Control.CanAddDocuments. Its Execute
 * body is empty, so invoking it changes nothing.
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
    public class ShowShapeDocumentPageCommand : DocumentContentCommandBase
    {
        public ShowShapeDocumentPageCommand(IDocumentModuleViewModel topic) : base(topic) {
        }

        public override string Caption
        {
            get { return ""; }
        }
        /// <summary>
        /// Uses CanAddDocuments rather than DocumentsAvailable, so its state tracks whether
        /// documents can be added.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.CanAddDocuments();
        }
        public override void Execute()
        {

        }
    }
}
