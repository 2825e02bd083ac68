// Stand-in for DevExpress, which no registry serves: the options of a rich-text document server.
namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServerOptions
    {
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
    }
}
