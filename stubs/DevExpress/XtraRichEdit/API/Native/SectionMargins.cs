// Stand-in for DevExpress, which no registry serves: the margins of a document section, in documents (1/300 inch).
namespace DevExpress.XtraRichEdit.API.Native
{
    public class SectionMargins
    {
        public float Left { get; set; } = 300;
        public float Right { get; set; } = 300;
        public float Top { get; set; } = 300;
        public float Bottom { get; set; } = 300;
    }
}
