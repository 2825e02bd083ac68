/*
 * A string property editor that shows a drop-down of account names, while the property itself
 * stores the selected account's key as text. A derived class fills the account list through
 * Initialize during construction, and item setup copies the account names into the combo.
 * ReadValueCore maps the stored key to a name, and WriteValueCore maps the chosen name back to its
 * key. Edits made in the control are written back at once through the change handler.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp.Win.Editors;
using System.Windows.Forms;
using QuabeRa.Utils.Extensions;
using DevExpress.ExpressApp.Model;
using SystemHelper = QuabeRa.ModuleBase.Helper.SystemHelper;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Modules.Controls
{
    public abstract class BaseAccountPropertyEditorBrirera : StringPropertyEditor
    {
        /// <summary>
        /// Filled only by the derived Initialize, read by item setup and by both value conversions,
        /// and emptied on dispose.
        /// </summary>
        private IList<IAccount> accounts;
        private ComboBoxEdit control;

        /// <summary>
        /// Called from the base constructor, so an override runs before the derived constructor
        /// body has executed.
        /// </summary>
        protected abstract void Initialize(IList<IAccount> accounts);

        public BaseAccountPropertyEditorBrirera(System.Type objectType, IModelMemberViewItem item) : base(objectType, item)
        {
            accounts = new List<IAccount>();

            Initialize(accounts);
        }

        protected override object CreateControlCore()
        {
            control = new ComboBoxEdit();

            var font = SystemHelper.SystemFont;

            control.Font = font;
            control.Properties.Appearance.Font = font;
            control.Properties.AppearanceDisabled.Font = font;
            control.Properties.AppearanceDropDown.Font = font;
            control.Properties.AppearanceFocused.Font = font;
            control.Properties.AppearanceReadOnly.Font = font;

            control.Enabled = AllowEdit.ResultValue;
            control.EditValueChanged += Control_EditValueChanged;

            return control;
        }

        private void Control_EditValueChanged(object sender, EventArgs e)
        {
            // Setting control.Text in ReadValueCore also raises this event; the IsValueReading
            // check keeps that display update from being written back as a user edit.
            if (!IsValueReading)
            {
                OnControlValueChanged();
                WriteValueCore();
            }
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
            base.SetupRepositoryItem(item);
            var combo = (RepositoryItemComboBox)item;

            foreach (var section in accounts)
            {
                combo.Items.Add(section.Name);
            }

            // Typing is disabled, so the text can only be a listed account name or empty, which
            // keeps WriteValueCore's lookup by name within the listed names.
            combo.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        protected override void ReadValueCore()
        {
            if (control is not null)
            {
                // When the value matches no account's key, the text is cleared.
                if (CurrentObject is not null && PropertyValue is not null)
                {
                    foreach (var account in accounts)
                    {
                        // Keys are compared as strings, so an account key of 42 matches a stored
                        // value of "42"; the first matching account's name is shown.
                        if (account.GetKey().ToString() == PropertyValue.ToString())
                        {
                            control.Text = account.Name;
                            return;
                        }
                    }

                    control.Text = "";
                }
                else
                {
                    control.Text = "";
                }
            }
        }

        protected override void WriteValueCore()
        {
            if (control is not null && CurrentObject is not null)
            {
                if (control.Text.IsNotNullOrEmpty())
                {
                    // If two accounts share a name, the first one in list order supplies the key.
                    var item = accounts.FirstOrDefault(c => c.Name == control.Text);

                    PropertyValue = item.GetKey().ToString();
                }
                else
                {
                    PropertyValue = "";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (control is not null)
            {
                control.EditValueChanged -= Control_EditValueChanged;
                control = null;
            }

            accounts.Clear();
            accounts = null;

            base.Dispose(disposing);
        }
    }
}
