using QuabeRa.Gantt.Interfaces;
using QuabeRa.Office.Enums;

namespace QuabeRa.Gantt.Commands
{
    /// <summary>
    /// Base of the commands that attach a new document of one content type to the selected task;
    /// they are enabled while the view model can add documents (editable, a task selected).
    /// </summary>
    public abstract class GanttDocumentCommandBase : GanttCommandControlBase<IGanttDocumentViewModel>
    {
        protected GanttDocumentCommandBase(IGanttDocumentViewModel viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute()
        {
            return Control.CanAddDocuments();
        }
    }

    public class AddDocumentCommand : GanttDocumentCommandBase
    {
        public AddDocumentCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Document";
        public override string Caption => "Document";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Word, false);
        }
    }

    public class AddSpreadsheetCommand : GanttDocumentCommandBase
    {
        public AddSpreadsheetCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Spreadsheet";
        public override string Caption => "Spreadsheet";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Excel, false);
        }
    }

    public class AddPdfCommand : GanttDocumentCommandBase
    {
        public AddPdfCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Pdf";
        public override string Caption => "Pdf";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Pdf, false);
        }
    }

    public class AddVideoCommand : GanttDocumentCommandBase
    {
        public AddVideoCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Video";
        public override string Caption => "Video";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Video, false);
        }
    }

    public class AddMindmapCommand : GanttDocumentCommandBase
    {
        public AddMindmapCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Mindmap";
        public override string Caption => "Mindmap";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Mindmap, false);
        }
    }

    public class AddDiagramCommand : GanttDocumentCommandBase
    {
        public AddDiagramCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Diagram";
        public override string Caption => "Diagram";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Diagram, false);
        }
    }

    public class AddPictureCommand : GanttDocumentCommandBase
    {
        public AddPictureCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Picture";
        public override string Caption => "Picture";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Image, false);
        }
    }

    public class AddKanbanCommand : GanttDocumentCommandBase
    {
        public AddKanbanCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Kanban";
        public override string Caption => "Kanban";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Kanban, false);
        }
    }

    public class AddScheduleCommand : GanttDocumentCommandBase
    {
        public AddScheduleCommand(IGanttDocumentViewModel viewModel) : base(viewModel) { }
        public override string SvgImageName => "Schedule";
        public override string Caption => "Schedule";
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Schedule, false);
        }
    }
}
