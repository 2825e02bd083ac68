// Stand-in for DevExpress, which no registry serves: the records a document's merge fields show, kept as set.
namespace DevExpress.XtraRichEdit
{
    public class RichEditMailMergeOptions
    {
        public object DataSource { get; set; }
        public bool ViewMergedData { get; set; }
    }
}
