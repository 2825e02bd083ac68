// Stand-in for DevExpress, which no registry serves: a property editor whose control is an editor of the XtraEditors library with its repository item.
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public abstract class DXPropertyEditor : WinPropertyEditor
    {
        protected DXPropertyEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {
            ControlBindingProperty = "EditValue";
        }

        public new BaseEdit Control
        {
            get { return (BaseEdit)base.Control; }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return null;
        }

        protected virtual void SetupRepositoryItem(RepositoryItem item)
        {
        }

        protected virtual void SetRepositoryItemReadOnly(RepositoryItem item, bool readOnly)
        {
            item.ReadOnly = readOnly;
        }
    }
}
