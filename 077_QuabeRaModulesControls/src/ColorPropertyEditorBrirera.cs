/*
 * Edits a Color property with a colour picker that uses the system font.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using SystemHelper = QuabeRa.ModuleBase.Helper.SystemHelper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(Color), true)]
    public class ColorPropertyEditorBrirera : DXPropertyEditor
    {
        public ColorPropertyEditorBrirera(System.Type objectType, IModelMemberViewItem model) : base(objectType, model)
        {
            // The editor value is bound to the picker's Color rather than its EditValue.
            ControlBindingProperty = "Color";
        }

        protected override object CreateControlCore()
        {
            return new ColorEdit()
            {
                Font = SystemHelper.SystemFont,
                Enabled = AllowEdit.ResultValue
            };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            // Fonts and null handling are applied in SetupRepositoryItem rather than here, before
            // the base setup runs.
            return new RepositoryItemColorEdit();
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            var font = SystemHelper.SystemFont;

            var repository = (RepositoryItemColorEdit)item;

            // Color is a value type, so clearing the editor to null is turned off; the user can
            // only pick a colour.
            repository.AllowNullInput = DefaultBoolean.False;

            repository.Appearance.Font = font;
            repository.AppearanceDisabled.Font = font;
            repository.AppearanceDropDown.Font = font;
            repository.AppearanceFocused.Font = font;
            repository.AppearanceReadOnly.Font = font;

            base.SetupRepositoryItem(item);
        }
    }
}
