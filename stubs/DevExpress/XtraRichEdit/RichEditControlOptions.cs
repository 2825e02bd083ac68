// Stand-in for DevExpress, which no registry serves: the options of a rich-text editor: its mail-merge records and how it shows comments.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptions
    {
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
        public CommentOptions Comments { get; } = new CommentOptions();
    }
}
