using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;

namespace QuabeRa.ModuleBase.Documents.Commands
{
    /// <summary>
    /// Adds a Word document to the current item, as the other add commands do for their content types.
    /// </summary>
    public class AddWordDocument : DocumentViewModelCommandBase
    {
        public AddWordDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Word"; } }
        public override string Caption { get { return "Document"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Word, false);
        }
    }
    /// <summary>
    /// Adds a spreadsheet document to the current item, as the other add commands do for their content types.
    /// </summary>
    public class AddSpreadsheetDocument : DocumentViewModelCommandBase
    {
        public AddSpreadsheetDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Spreadsheet"; } }
        public override string Caption { get { return "Spreadsheet"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Spreadsheet, false);
        }
    }
    /// <summary>
    /// Adds a pdf document to the current item, as the other add commands do for their content types.
    /// </summary>
    public class AddPdfDocument : DocumentViewModelCommandBase
    {
        public AddPdfDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Pdf"; } }
        public override string Caption { get { return "Pdf"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Pdf, false);
        }
    }
    /// <summary>
    /// Adds a video document to the current item, as the other add commands do for their content types.
    /// </summary>
    public class AddVideoDocument : DocumentViewModelCommandBase
    {
        public AddVideoDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Video"; } }
        public override string Caption { get { return "Video"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Video, false);
        }
    }
    /// <summary>
    /// Adds a mindmap document to the current item, as the other add commands do for their content types.
    /// </summary>
    public class AddMindmapDocument : DocumentViewModelCommandBase
    {
        public AddMindmapDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Mindmap"; } }
        public override string Caption { get { return "Mindmap"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Mindmap, false);
        }
    }
    /// <summary>
    /// Adds a picture document to the current item, as the other add commands do for their content types.
    /// </summary>
    public class AddPictureDocument : DocumentViewModelCommandBase
    {
        public AddPictureDocument(IDocumentModuleViewModel topic) : base(topic)
        {
        }

        public override string SvgImageName { get { return "Picture"; } }
        public override string Caption { get { return "Picture"; } }
        public override bool CanExecute()
        {
            return true;
        }
        public override void Execute()
        {
            Control.AddContent(ContentTypeEnum.Picture, false);
        }
    }
}
