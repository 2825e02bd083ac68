using QuabeRa.Office.Attributes;

namespace QuabeRa.Office.Enums
{
    /// <summary>
    /// Kind of content a document holds; each kind names the SVG image shown for it.
    /// The parts name one kind in several ways (the Xtreme modules say PdfDocument where the
    /// commands say Pdf): such names are aliases of one value and share its image.
    /// </summary>
    public enum ContentTypeEnum
    {
        [ImageName("none")]
        None,
        [ImageName("unknown")]
        Unknown,
        [ImageName("all")]
        All,
        [ImageName("word")]
        Document,
        [ImageName("word")]
        Word = Document,
        [ImageName("word")]
        Docx = Document,
        [ImageName("word")]
        MsWordDocument = Document,
        [ImageName("spreadsheet")]
        Spreadsheet,
        [ImageName("spreadsheet")]
        Sheet = Spreadsheet,
        [ImageName("spreadsheet")]
        Excel = Spreadsheet,
        [ImageName("spreadsheet")]
        MsWorkbook = Spreadsheet,
        [ImageName("pdf")]
        Pdf,
        [ImageName("pdf")]
        PdfDocument = Pdf,
        [ImageName("diagram")]
        Diagram,
        [ImageName("mindmap")]
        Mindmap,
        [ImageName("picture")]
        Graphic,
        [ImageName("picture")]
        Image = Graphic,
        [ImageName("picture")]
        Picture = Graphic,
        [ImageName("gantt")]
        Gantt,
        [ImageName("schedule")]
        ProjectSchedule,
        [ImageName("schedule")]
        Schedule = ProjectSchedule,
        [ImageName("kanban")]
        Kanban,
        [ImageName("browser")]
        Browser,
        [ImageName("browser")]
        Website = Browser,
        [ImageName("video")]
        Video,
        [ImageName("video")]
        Youtube = Video
    }
}
