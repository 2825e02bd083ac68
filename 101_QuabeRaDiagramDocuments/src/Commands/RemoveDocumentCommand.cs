/*
 * Command that removes documents from the current view. It is enabled only while
 * Control.DocumentsAvailable reports true, and Execute hands the whole removal to
 * Control.RemoveDocuments without passing any selection of its own.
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
    public class RemoveDocumentCommand : DocumentContentCommandBase
    {
        public RemoveDocumentCommand(IDocumentModuleViewModel topic) : base(topic) {
        }
        /// <summary>
        /// Icon keys differ between formats: "removedoc" for ImageName and "RemoveItem" for
        /// SvgImageName.
        /// </summary>
        public override string ImageName
        {
            get
            {
                return "removedoc";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "RemoveItem";
            }
        }
        public override string Caption
        {
            get { return "Remove"; }
        }
        /// <summary>
        /// Re-evaluated on each CanExecute query, so the command turns off once no documents
        /// remain.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.DocumentsAvailable();
        }
        public override void Execute()
        {
            Control.RemoveDocuments();
        }
    }
}
