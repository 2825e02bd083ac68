// Stand-in for DevExpress, which no registry serves: the paper of a document section.
using System.Drawing.Printing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class SectionPage
    {
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
    }
}
