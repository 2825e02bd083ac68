/*
 * Edits a string property as a drop-down of website databases, showing database names while
 * storing each database's key as text. The list is built once in the constructor from the web form
 * of the editor's object type and that form's project, then fed into the combo box items.
 * ReadValueCore maps a stored key back to a name, and WriteValueCore maps the chosen name back to
 * a key. Edits in the control are written straight to the property through the EditValueChanged
 * handler.
 */
namespace QuabeRa.Modules.Controls
{
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Win.Editors;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using QuabeRa.Core.Factory;
    using QuabeRa.Core.Helper;
    using QuabeRa.Core.Interfaces;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.ModuleBase.Helper;
    using QuabeRa.Utils.Extensions;

    [PropertyEditor(typeof(string), false)]
    public class WebApiAccountPropertyEditorBrirera : StringPropertyEditor
    {
        /// <summary>
        /// Databases offered by the combo box, in load order; cleared and set to null on disposal.
        /// </summary>
        private IList<IWebsiteDatabase> accounts;
        private ComboBoxEdit control;

        public WebApiAccountPropertyEditorBrirera(Type objectType, IModelMemberViewItem item) : base(objectType, item)
        {
            this.accounts = new List<IWebsiteDatabase>();
            // Loaded before any control exists, so the choices reflect the project as it stood
            // when the editor was built.
            this.Initialize(this.accounts);
        }

        protected void Initialize(IList<IWebsiteDatabase> accounts)
        {
            IWebDataForm webForm = SoftwareTypeHelper.GetWebForm(base.ObjectType);
            IWebDataProject project = (IWebDataProject) webForm.Project;
            // Every database of the website behind each returned entry is added, so two entries on
            // the same website add that website's databases twice.
            foreach (IWebsiteDatabase webDatabase in DesignerFactory.GetWebDatabases(project))
            {
                foreach (IWebsiteDatabase database in webDatabase.Website.Databases)
                {
                    accounts.Add(database);
                }
            }
        }

        protected override object CreateControlCore()
        {
            this.control = new ComboBoxEdit();
            Font font = SystemHelper.SystemFont;
            this.control.Font = font;
            this.control.Properties.Appearance.Font = font;
            this.control.Properties.AppearanceDisabled.Font = font;
            this.control.Properties.AppearanceDropDown.Font = font;
            this.control.Properties.AppearanceFocused.Font = font;
            this.control.Properties.AppearanceReadOnly.Font = font;
            // Enabled is taken from AllowEdit only when the control is created.
            this.control.Enabled = base.AllowEdit.ResultValue;
            this.control.EditValueChanged += new EventHandler(this.Control_EditValueChanged);
            return this.control;
        }

        private void Control_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while the editor is loading the property into the control, so setting Text
            // in ReadValueCore does not write the value straight back.
            if (!base.IsValueReading)
            {
                this.OnControlValueChanged();
                this.WriteValueCore();
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemComboBox repositoryItem = new RepositoryItemComboBox();
            Font font = SystemHelper.SystemFont;
            repositoryItem.Appearance.Font = font;
            repositoryItem.AppearanceDisabled.Font = font;
            repositoryItem.AppearanceDropDown.Font = font;
            repositoryItem.AppearanceFocused.Font = font;
            repositoryItem.AppearanceReadOnly.Font = font;
            return repositoryItem;
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            RepositoryItemComboBox comboBox = (RepositoryItemComboBox) item;
            foreach (IWebsiteDatabase database in this.accounts)
            {
                // Items are database names; DisableTextEditor limits the user to picking one of
                // them instead of typing.
                comboBox.Items.Add(database.DatabaseName);
            }
            ((RepositoryItemComboBox) item).TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// The stored value is compared with each database key's ToString(). When nothing matches,
        /// or the property value is null or there is no current object, the text is cleared.
        /// </summary>
        protected override void ReadValueCore()
        {
            if (this.control != null)
            {
                if ((base.CurrentObject != null) && (base.PropertyValue != null))
                {
                    foreach (IWebsiteDatabase database in this.accounts)
                    {
                        // Keys are compared as strings, so a stored value "12" matches a database
                        // whose GetKey() returns 12.
                        if (((IObjectBase) database).GetKey().ToString() == base.PropertyValue.ToString())
                        {
                            this.control.Text = database.DatabaseName;
                            return;
                        }
                    }
                    this.control.Text = "";
                }
                else
                {
                    this.control.Text = "";
                }
            }
        }

        protected override void WriteValueCore()
        {
            if ((this.control != null) && (base.CurrentObject != null))
            {
                if (this.control.Text.IsNotNullOrEmpty())
                {
                    // The first database with the shown name wins, so with two databases of the
                    // same name the first one's key is stored. An empty text stores an empty
                    // string instead of a key.
                    IWebsiteDatabase database = this.accounts.FirstOrDefault<IWebsiteDatabase>(c => c.DatabaseName == this.control.Text);
                    base.PropertyValue = ((IObjectBase) database).GetKey().ToString();
                    return;
                }
                base.PropertyValue = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (this.control != null)
            {
                this.control.EditValueChanged -= new EventHandler(this.Control_EditValueChanged);
                this.control = null;
            }
            this.accounts.Clear();
            this.accounts = null;
            base.Dispose(disposing);
        }
    }
}
