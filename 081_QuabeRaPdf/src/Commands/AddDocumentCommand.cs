/*
 * Toolbar commands that each insert one kind of content into the loaded PDF by calling AddContent
 * on the document view model with a fixed ContentTypeEnum value and false as its second argument.
 * Each Add command is enabled only while IsPdfLoaded is true, so none can run before a document is
 * open. The last command has an empty Execute and matters only through its CanExecute check on
 * DocumentsAvailable.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    #region Content

    /// <summary>
    /// Shared base that binds each command here to an IPdfDocumentViewModel, which the subclasses
    /// reach through Control; it adds no members of its own.
    /// </summary>
    public abstract class DocumentCommandBase : QuabeRa.Commands.CommandControl<IPdfDocumentViewModel>
    {
        public DocumentCommandBase(IPdfDocumentViewModel pdf) : base(pdf) { }
    }

    /// <summary>
    /// Caption, icon name and content type line up for this command, except that Document maps to
    /// ContentTypeEnum.Word.
    /// </summary>
    public class AddDocumentCommand : DocumentCommandBase
    {
        public AddDocumentCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Document";
        public override string Caption => "Document";
        /// <summary>
        /// Checked before Execute may run; with no PDF loaded the command reports that it cannot
        /// run.
        /// </summary>
        public override bool CanExecute() => Control.IsPdfLoaded;

        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Word, false);
        }
    }
    /// <summary>
    /// Spreadsheet inserts ContentTypeEnum.Excel, so the button text differs from the enum member
    /// name.
    /// </summary>
    public class AddSpreadsheetCommand : DocumentCommandBase
    {
        public AddSpreadsheetCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Spreadsheet";
        public override string Caption => "Spreadsheet";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Excel, false);
        }
    }

    public class AddPdfCommand : DocumentCommandBase
    {
        public AddPdfCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Pdf";
        public override string Caption => "Pdf";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Pdf, false);
        }
    }

    /// <summary>
    /// Mindmap, Diagram, Video, Schedule and Gantt follow one pattern: matching caption, icon and
    /// enum member.
    /// </summary>
    public class AddMindmapCommand : DocumentCommandBase
    {
        public AddMindmapCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Mindmap";
        public override string Caption => "Mindmap";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Mindmap, false);
        }
    }
    public class AddDiagramCommand : DocumentCommandBase
    {
        public AddDiagramCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Diagram";
        public override string Caption => "Diagram";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Diagram, false);
        }
    }

    public class AddVideoCommand : DocumentCommandBase
    {
        public AddVideoCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Video";
        public override string Caption => "Video";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Video, false);
        }
    }

    /// <summary>
    /// Caption reads Picture while the icon name and the content type both use Image.
    /// </summary>
    public class AddPictureCommand : DocumentCommandBase
    {
        public AddPictureCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Image";
        public override string Caption => "Picture";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Image, false);
        }
    }

    public class AddKanbanCommand : DocumentCommandBase
    {
        public AddKanbanCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string SvgImageName => "Todo";
        public override string Caption => "Kanban";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Kanban, false);
        }
    }

    public class AddScheduleCommand : DocumentCommandBase
    {
        /// <summary>
        /// The parameter is named gantt, but it is the same IPdfDocumentViewModel that every other
        /// command takes.
        /// </summary>
        public AddScheduleCommand(IPdfDocumentViewModel gantt) : base(gantt) { }
        public override string SvgImageName => "Schedule";
        public override string Caption => "Schedule";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Schedule, false);
        }
    }

    public class AddGanttCommand : DocumentCommandBase
    {
        public AddGanttCommand(IPdfDocumentViewModel gantt) : base(gantt) { }
        public override string SvgImageName => "Gantt";
        public override string Caption => "Gantt";
        public override bool CanExecute() => Control.IsPdfLoaded;
        public override void Execute()
        {
            Control.AddContent(Office.Enums.ContentTypeEnum.Gantt, false);
        }
    }

    #endregion

    #region Visiblity

    /// <summary>
    /// Execute has an empty body, so this command only reports DocumentsAvailable() through
    /// CanExecute; its empty caption gives it no visible text.
    /// </summary>
    public class ShowAvailableDocumentGroupCommand : DocumentCommandBase
    {
        public ShowAvailableDocumentGroupCommand(IPdfDocumentViewModel pdf) : base(pdf) { }
        public override string Caption => "";
        public override bool CanExecute() => Control.DocumentsAvailable();

        public override void Execute()
        {

        }
    }

    #endregion
}
