/*
 * Command that adds a kanban content entry to the current document view. Execute calls
 * Control.AddContent with ContentTypeEnum.Kanban and false, and CanExecute is always true, so the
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
    public class AddKanbanDocument : DocumentContentCommandBase
    {
        public AddKanbanDocument(IDocumentModuleViewModel topic) : base(topic) {
        }
        public override string ImageName
        {
            get
            {
                return "kanban";
            }
        }
        public override string SvgImageName
        {
            get
            {
                return "Todo";
            }
        }
        public override string Caption
        {
            get { return "Kanban"; }
        }
        /// <summary>
        /// Always enabled: adding a kanban board has no precondition here.
        /// </summary>
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Kanban, false);
        }
    }
}
