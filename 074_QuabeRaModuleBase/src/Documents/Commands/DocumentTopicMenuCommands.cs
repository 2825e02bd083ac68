/*
 * Commands for a document module view model that add new content or act on existing documents.
 * Five add commands each call AddContent with their own content type (Diagram, Kanban, Schedule,
 * Browser or Gantt) and false, and all five are always enabled. The other commands take their
 * enabled state from the view model: two depend on DocumentsAvailable and one on CanAddDocuments.
 */
using DevExpress.Xpo.DB;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Utils;

namespace QuabeRa.ModuleBase.Documents.Commands
{
    /// <summary>
    /// Each add command differs only in content type, image and caption, and the second AddContent
    /// argument is false in all five.
    /// </summary>
    public class AddDiagramDocument : DocumentViewModelCommandBase
    {
        public AddDiagramDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Diagram"; } }
        public override string Caption { get { return "Diagram"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Diagram, false);
        }
    }
    public class AddKanbanDocument : DocumentViewModelCommandBase
    {
        public AddKanbanDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Todo"; } }
        public override string Caption { get { return "Kanban"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Kanban, false);
        }
    }
    public class AddScheduleDocument : DocumentViewModelCommandBase
    {
        public AddScheduleDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Schedule"; } }
        public override string Caption { get { return "Schedule"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Schedule, false);
        }
    }
    public class AddBrowserDocument : DocumentViewModelCommandBase
    {
        public AddBrowserDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Browser"; } }
        public override string Caption { get { return "Browser"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Browser, false);
        }
    }
    public class AddGanttDocument : DocumentViewModelCommandBase
    {
        /// <summary>
        /// The constructor parameter is named gantt, but it has the same module view model type as
        /// in the other commands.
        /// </summary>
        public AddGanttDocument(IDocumentModuleViewModel gantt) : base(gantt)
        {
        }

        public override string SvgImageName { get { return "Gantt"; } }
        public override string Caption { get { return "Gantt"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Gantt, false);
        }

    }
    /// <summary>
    /// Has an empty caption and sets no image name here. It is enabled only while the view model
    /// reports available documents, the same rule RemoveDocumentCommand uses.
    /// </summary>
    public class ShowAvailableDocumentGroupCommand : DocumentViewModelCommandBase
    {
        public ShowAvailableDocumentGroupCommand(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string Caption { get { return ""; } }
        public override bool CanExecute()
        {
            return Control.DocumentsAvailable();
        }
        public override void Execute()
        {
        }

    }
    /// <summary>
    /// Also has no caption; its enabled state follows CanAddDocuments rather than
    /// DocumentsAvailable.
    /// </summary>
    public class ShowShapeDocumentPageCommand : DocumentViewModelCommandBase
    {
        public ShowShapeDocumentPageCommand(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string Caption { get { return ""; } }
        public override bool CanExecute()
        {
            return Control.CanAddDocuments();
        }
        public override void Execute()
        {
        }

    }
    public class RemoveDocumentCommand : DocumentViewModelCommandBase
    {
        public RemoveDocumentCommand(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "RemoveItem"; } }
        public override string Caption { get { return "Remove"; } }
        /// <summary>
        /// Uses the same DocumentsAvailable check as ShowAvailableDocumentGroupCommand, so the two
        /// are enabled and disabled together.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.DocumentsAvailable();
        }
        public override void Execute()
        {
            // The view model's RemoveDocuments decides which documents are removed; the command
            // passes no selection.
            Control.RemoveDocuments();
        }
    }
}
