/*
 * Edits a string property as a drop-down of captions gathered from the matching field of every
 * form in the application. Unlike the checked variant, the items store the caption itself, spaces
 * included. A caption already listed from an earlier form is not added again. The text editing
 * style is not changed in this class, so nothing here limits typed text to the listed captions.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;
using SystemHelper = QuabeRa.ModuleBase.Helper.SystemHelper;

namespace QuabeRa.Modules.Controls
{
    public class ComboPropertyEditorBrirera : DXPropertyEditor
    {
        public ComboPropertyEditorBrirera(System.Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
        }

        protected override object CreateControlCore()
        {
            var font = SystemHelper.SystemFont;

            var control = new ComboBoxEdit()
            {
                Font = font,
            };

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
            var repository = new RepositoryItemComboBox();

            var font = SystemHelper.SystemFont;

            repository.Appearance.Font = font;
            repository.AppearanceDisabled.Font = font;
            repository.AppearanceDropDown.Font = font;
            repository.AppearanceFocused.Font = font;
            repository.AppearanceReadOnly.Font = font;

            return repository;
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            var combo = (RepositoryItemComboBox)item;

            // Read from the type repository each time item setup runs.
            var software = TypeRepository.GetItem<ISoftware>();

            foreach (var form in software.Forms)
            {
                foreach (var property in form.Properties)
                {
                    // Spaces are removed only from the form's field name, so a field named "Due
                    // Date" matches the property DueDate.
                    if (PropertyName == property.PropertyName.Replace(" ", ""))
                    {
                        foreach (var propertyItem in property.PropertyItems)
                        {
                            // Contains compares against the items already in the combo, so a
                            // caption found in two forms appears once, in first-seen order.
                            if (!combo.Items.Contains(propertyItem.Caption))
                                combo.Items.Add(propertyItem.Caption);
                        }
                        // Ends the search in this form only; later forms with a matching field
                        // append the items not yet listed.
                        break;
                    }
                }
            }
        }
    }
}
