// Stand-in for DevExpress, which no registry serves: the fields of a multi-editor row.
using System.Collections.ObjectModel;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class MultiEditorRowPropertiesCollection : Collection<MultiEditorRowProperties>
    {
        internal MultiEditorRowPropertiesCollection(MultiEditorRow row)
        {
        }

        public void AddRange(MultiEditorRowProperties[] properties)
        {
            foreach (var p in properties) Add(p);
        }
    }
}
