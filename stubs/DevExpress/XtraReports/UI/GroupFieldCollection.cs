// Stand-in for DevExpress, which no registry serves: the fields a report band sorts by, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields)
        {
            foreach (var field in fields) Add(field);
        }
    }
}
