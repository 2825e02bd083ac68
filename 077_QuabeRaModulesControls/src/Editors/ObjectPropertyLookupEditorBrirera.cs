using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls.Editors
{
    /// <summary>
    /// A lookup of objects (its DataSource) that shows the chosen object's DisplayMember.
    /// </summary>
    public class ObjectLookupEditBrirera : LookUpEdit
    {
    }

    /// <summary>
    /// Property editor that picks the member's value from a list of objects the derived editor
    /// gives the lookup.
    /// </summary>
    public class ObjectPropertyLookupEditorBrirera : DXPropertyEditor
    {
        public ObjectPropertyLookupEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            return new ObjectLookupEditBrirera { Font = SystemHelper.SystemFont, Enabled = AllowEdit.ResultValue };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        public new ObjectLookupEditBrirera Control => (ObjectLookupEditBrirera)base.Control;
    }
}
