// Stand-in for DevExpress, which no registry serves: the editor settings a bar or ribbon holds for its edit items.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }
}
