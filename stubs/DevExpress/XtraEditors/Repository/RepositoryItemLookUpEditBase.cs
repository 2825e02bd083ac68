// Stand-in for DevExpress, which no registry serves: the settings of a lookup editor: the list it looks values up in and the members it shows and keeps.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "LookUpEditBase";

        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";

        /// <summary>The row of the list whose value member holds the value; null when none does.</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            var list = ListBindingHelper.GetList(DataSource) as IEnumerable;
            if (list == null || keyValue == null) return null;
            foreach (var row in list)
            {
                var value = string.IsNullOrEmpty(ValueMember) ? row : TypeDescriptor.GetProperties(row)[ValueMember]?.GetValue(row);
                if (Equals(value, keyValue)) return row;
            }
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            var row = GetRowByKeyValue(editValue);
            if (row == null) return base.GetDisplayText(editValue);
            return Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? row : TypeDescriptor.GetProperties(row)[DisplayMember]?.GetValue(row));
        }
    }
}
