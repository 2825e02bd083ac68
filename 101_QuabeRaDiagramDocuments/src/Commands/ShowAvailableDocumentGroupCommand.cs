/*
 * Command with an empty caption and no icon overrides. Its enabled state follows
 * Control.DocumentsAvailable, and its Execute body is empty, so invoking it changes nothing.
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
using QuabeRa.Core.BusinessObjects;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Controls.Diagrams;

namespace QuabeRa.Diagram.Documents.Commands
{
    public class ShowAvailableDocumentGroupCommand : DocumentContentCommandBase
    {
        public ShowAvailableDocumentGroupCommand(IDocumentModuleViewModel topic) : base(topic) {
        }

        /// <summary>
        /// An empty caption means no text label is supplied.
        /// </summary>
        public override string Caption
        {
            get { return ""; }
        }
        /// <summary>
        /// Enabled exactly when Control reports documents available, the same test
        /// RemoveDocumentCommand uses.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.DocumentsAvailable();
        }
        public override void Execute()
        {

        }
    }
}
