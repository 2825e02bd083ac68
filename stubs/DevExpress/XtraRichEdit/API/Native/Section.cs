// Stand-in for DevExpress, which no registry serves: a section of a document: its paper and margins.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Section
    {
        public SectionPage Page { get; } = new SectionPage();
        public SectionMargins Margins { get; } = new SectionMargins();

        private readonly System.Collections.Generic.Dictionary<HeaderFooterType, Document> footers = new System.Collections.Generic.Dictionary<HeaderFooterType, Document>();

        /// <summary>The section's footer of that kind, made empty when first opened.</summary>
        public SubDocument BeginUpdateFooter(HeaderFooterType type)
        {
            if (!footers.TryGetValue(type, out var footer))
                footers[type] = footer = new Document();
            return footer;
        }

        public void EndUpdateFooter(SubDocument document)
        {
        }

        public void EndUpdateHeader(SubDocument document)
        {
        }
    }
}
