/*
 * Replaces the default decimal editor with one built on FloatPropertyEditor. It uses DecimalEdit
 * for the standalone control and RepositoryItemDecimalEdit for in-place editing, both set to the
 * system font. Its SetupRepositoryItem override replaces the base setup and leaves the item as
 * CreateRepositoryItem built it.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;
using System;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(decimal), true)]
    public class DecimalPropertyEditorBrirera : FloatPropertyEditor
    {
        public DecimalPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }

        protected override object CreateControlCore()
        {
            var currentEdit = new DecimalEdit();
            currentEdit.Font = SystemHelper.SystemFont;

            return currentEdit;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            var font = SystemHelper.SystemFont;
            var spinEdit = new RepositoryItemDecimalEdit();
            spinEdit.Appearance.Font = font;
            spinEdit.AppearanceDisabled.Font = font;
            spinEdit.AppearanceFocused.Font = font;
            spinEdit.AppearanceReadOnly.Font = font;

            return spinEdit;
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            // The cast throws InvalidCastException if it is handed anything other than a
            // RepositoryItemDecimalEdit.
            var spinEdit = (RepositoryItemDecimalEdit)item;
        }
    }
}
