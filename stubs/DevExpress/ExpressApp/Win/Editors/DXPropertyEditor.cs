// Stand-in for DevExpress, which no registry serves: a property editor on a DevExpress editor: its repository item (CreateRepositoryItem, or the control's own
// Properties) is set up for the member (SetupRepositoryItem), and its EditValue is the member's value.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public abstract class DXPropertyEditor : WinPropertyEditor
    {
        protected DXPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
            ControlBindingProperty = "EditValue";
        }

        public new BaseEdit Control => base.Control as BaseEdit;

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return null;
        }

        /// <summary>An editor of the repository item's type.</summary>
        protected override object CreateControlCore()
        {
            RepositoryItem item = CreateRepositoryItem();
            return item == null ? new TextEdit() : item.CreateEditor();
        }

        protected override void OnControlCreated()
        {
            if (Control != null)
            {
                InitializeAppearance(Control.Properties);
                SetupRepositoryItem(Control.Properties);
            }
            base.OnControlCreated();
        }

        protected virtual void InitializeAppearance(RepositoryItem item)
        {
        }

        protected virtual void SetupRepositoryItem(RepositoryItem item)
        {
            item.ReadOnly = !AllowEdit.ResultValue;
            if (!string.IsNullOrEmpty(DisplayFormat))
                item.DisplayFormat.FormatString = DisplayFormat;
        }

        public virtual string GetDisplayText(object editValue)
        {
            return Control?.Properties.GetDisplayText(editValue) ?? editValue?.ToString() ?? string.Empty;
        }
    }
}
