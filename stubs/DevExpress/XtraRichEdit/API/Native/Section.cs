// Stand-in for DevExpress, which no registry serves: a section of a document: its paper and margins.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Section
    {
        public SectionPage Page { get; } = new SectionPage();
        public SectionMargins Margins { get; } = new SectionMargins();
    }
}
