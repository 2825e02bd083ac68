// Stand-in for DevExpress, which no registry serves: a path a path editor remembers.
namespace DevExpress.XtraEditors
{
    public class BreadCrumbHistoryItem
    {
        public BreadCrumbHistoryItem(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
