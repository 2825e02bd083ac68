/*
 * Edits a string property as a checked drop-down whose entries come from the field definitions of
 * the application's forms. Item setup walks every form and takes the field whose name, with spaces
 * removed, equals this editor's property name. It adds that field's item captions, each only once.
 * Both the control and the repository item use ';' as the separator between checked values.
 */
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;
using SystemHelper = QuabeRa.ModuleBase.Helper.SystemHelper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(string), false)]
    public class CheckedListBoxPropertyEditorBrirera : DXPropertyEditor
    {
        public CheckedListBoxPropertyEditorBrirera(System.Type objectType, IModelMemberViewItem model) : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            var font = SystemHelper.SystemFont;

            var control = new CheckedComboBoxEdit();

            control.Properties.ReadOnly = false;
            control.Properties.SeparatorChar = ';';

            control.Font = font;
            control.Properties.Appearance.Font = font;
            control.Properties.AppearanceDisabled.Font = font;
            control.Properties.AppearanceDropDown.Font = font;
            control.Properties.AppearanceFocused.Font = font;
            control.Properties.AppearanceReadOnly.Font = font;

            control.Enabled = AllowEdit.ResultValue;

            return control;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            var font = SystemHelper.SystemFont;

            var repository = new RepositoryItemCheckedComboBoxEdit()
            {
                SeparatorChar = ';',
            };

            repository.Appearance.Font = font;
            repository.AppearanceDisabled.Font = font;
            repository.AppearanceDropDown.Font = font;
            repository.AppearanceFocused.Font = font;
            repository.AppearanceReadOnly.Font = font;

            return repository;
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            var combo = (RepositoryItemCheckedComboBoxEdit)item;

            // Fetched from the type repository on every item setup, so the list reflects the forms
            // present at that time.
            var software = TypeRepository.GetItem<ISoftware>();

            foreach (var form in software.Forms)
            {
                foreach (var property in form.Properties)
                {
                    // The break stops after the first match in a form only, so a matching field in
                    // each further form adds the items not yet listed.
                    if (PropertyName == property.PropertyName.Replace(" ", ""))
                    {
                        foreach (var propertyItem in property.PropertyItems)
                        {
                            // Each entry's value is the caption with spaces removed and its
                            // display text is the caption, so "Very High" is stored as "VeryHigh"
                            // but shown as "Very High"; a value already listed is skipped, even
                            // when it comes from a different caption such as "VeryHigh".
                            if (!combo.Items.Cast<CheckedListBoxItem>().Any(c => Equals(c.Value, propertyItem.Caption.Replace(" ", ""))))
                                combo.Items.Add(propertyItem.Caption.Replace(" ", ""), propertyItem.Caption);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the base control cast to CheckedComboBoxEdit, for callers that need its
        /// checked-list members.
        /// </summary>
        public CheckedComboBoxEdit Control
        {
            get
            {
                return (CheckedComboBoxEdit)base.Control;
            }
        }
    }
}
