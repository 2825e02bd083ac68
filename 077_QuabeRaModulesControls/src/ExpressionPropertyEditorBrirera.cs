/*
 * Keeps every behaviour of the popup expression editor and only sets the system font on its
 * repository item's normal, disabled, focused and read-only appearances; the drop-down appearance
 * keeps whatever the base gives it.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;
using SystemHelper = QuabeRa.ModuleBase.Helper.SystemHelper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(string), false)]
    public class ExpressionPropertyEditorBrirera : PopupExpressionPropertyEditor
    {
        public ExpressionPropertyEditorBrirera(System.Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            var repository = base.CreateRepositoryItem();

            var font = SystemHelper.SystemFont;

            repository.Appearance.Font = font;
            repository.AppearanceDisabled.Font = font;
            repository.AppearanceFocused.Font = font;
            repository.AppearanceReadOnly.Font = font;

            return repository;
        }
    }
}
