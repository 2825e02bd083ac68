// Stand-in for DevExpress, which no registry serves: the document a printing system holds; its page-fit settings keep what is set.
namespace DevExpress.XtraPrinting
{
    public class PrintingDocument
    {
        public int AutoFitToPagesWidth { get; set; }
        public string Name { get; set; }
    }
}
