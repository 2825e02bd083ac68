// Stand-in for DevExpress, which no registry serves: the behaviour options of a rich-text editor (kept as set).
namespace DevExpress.XtraRichEdit
{
    public class RichEditBehaviorOptions
    {
        public DocumentCapability OfficeScrolling { get; set; }
    }
}
