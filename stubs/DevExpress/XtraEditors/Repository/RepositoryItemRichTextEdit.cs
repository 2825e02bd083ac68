// Stand-in for DevExpress, which no registry serves: the settings of a rich-text cell editor: the format its value is kept in and its height in a list.
using DevExpress.XtraRichEdit;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "RichTextEdit";
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; }
        public int CustomHeight { get; set; }
        public RichEditBehaviorOptions OptionsBehavior { get; } = new RichEditBehaviorOptions();
        public ScrollbarOptions OptionsVerticalScrollbar { get; } = new ScrollbarOptions();
    }
}
