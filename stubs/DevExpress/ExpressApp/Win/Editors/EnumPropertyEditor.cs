// Stand-in for DevExpress, which no registry serves: the property editor of enumeration members: a drop-down of the type's values, each shown by its name.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class EnumPropertyEditor : DXPropertyEditor
    {
        public EnumPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            return new EnumEdit();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            var combo = (RepositoryItemImageComboBox)item;
            combo.Items.Clear();
            if (MemberInfo != null && GetUnderlyingType().IsEnum)
            {
                foreach (object value in Enum.GetValues(GetUnderlyingType()))
                    combo.Items.Add(new ImageComboBoxItem(value.ToString(), value));
            }
        }
    }
}
