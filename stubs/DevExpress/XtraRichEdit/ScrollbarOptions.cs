// Stand-in for DevExpress, which no registry serves: the scroll bar options of a rich-text editor (kept as set).
namespace DevExpress.XtraRichEdit
{
    public class ScrollbarOptions
    {
        public RichEditScrollbarVisibility Visibility { get; set; }
    }
}
