// Stand-in for DevExpress, which no registry serves: the registered editors; a later registration under a name replaces the earlier one.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        public EditorClassInfo this[string name] => this.FirstOrDefault(info => info.Name == name);

        public bool Contains(string name) => this[name] != null;

        protected override void InsertItem(int index, EditorClassInfo item)
        {
            var existing = this[item.Name];
            if (existing != null)
            {
                SetItem(IndexOf(existing), item);
                return;
            }
            base.InsertItem(index, item);
        }
    }
}
