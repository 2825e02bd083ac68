using QuabeRa.Office.Attributes;

namespace QuabeRa.Office.Enums
{
    /// <summary>
    /// Kind of content a document holds; each kind names the SVG image shown for it.
    /// </summary>
    public enum ContentTypeEnum
    {
        [ImageName("none")]
        None,
        [ImageName("unknown")]
        Unknown,
        [ImageName("all")]
        All,
        [ImageName("document")]
        Document,
        [ImageName("word")]
        Word,
        [ImageName("docx")]
        Docx,
        [ImageName("msWordDocument")]
        MsWordDocument,
        [ImageName("spreadsheet")]
        Spreadsheet,
        [ImageName("sheet")]
        Sheet,
        [ImageName("excel")]
        Excel,
        [ImageName("msWorkbook")]
        MsWorkbook,
        [ImageName("pdf")]
        Pdf,
        [ImageName("pdfDocument")]
        PdfDocument,
        [ImageName("diagram")]
        Diagram,
        [ImageName("mindmap")]
        Mindmap,
        [ImageName("graphic")]
        Graphic,
        [ImageName("image")]
        Image,
        [ImageName("picture")]
        Picture,
        [ImageName("gantt")]
        Gantt,
        [ImageName("projectSchedule")]
        ProjectSchedule,
        [ImageName("schedule")]
        Schedule,
        [ImageName("kanban")]
        Kanban,
        [ImageName("browser")]
        Browser,
        [ImageName("website")]
        Website,
        [ImageName("video")]
        Video,
        [ImageName("youtube")]
        Youtube
    }
}
