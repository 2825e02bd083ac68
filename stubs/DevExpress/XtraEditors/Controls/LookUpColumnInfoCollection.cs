// Stand-in for DevExpress, which no registry serves: the columns of a look-up editor's drop-down.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}
