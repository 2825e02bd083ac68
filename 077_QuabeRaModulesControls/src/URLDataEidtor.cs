/*
 * Two string property editors for web addresses. The first wraps a WebUrlControl bound through its
 * Url property and copies each address change from the control's view model back to the property.
 * The second uses URLDataEdit, a button edit drawn as a blue underlined link whose button opens
 * its text only when the text passes IsValidUrl. URLDataEdit and its repository item register
 * themselves under the edit's full type name from both static constructors, so registration
 * happens whichever type loads first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Utils;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Modules.Controls
{
    [DevExpress.ExpressApp.Editors.PropertyEditorAttribute(typeof(string),false)]
    public class WebsiteUrlPropertyEditorBrirera : WinPropertyEditor
    {
		/// <summary>
		/// Assigned in CreateControlCore; the read and write methods skip their work while it is
		/// still null.
		/// </summary>
		Browser.Controls.WebUrlControl cntrl;
        public WebsiteUrlPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
            ControlBindingProperty = "Url";
		}

		protected override object CreateControlCore()
		{

            cntrl = new Browser.Controls.WebUrlControl ();
            cntrl.FontStyle = SystemHelper.SystemFont;
			// Edit permission is read once, when the control is built.
			cntrl.Enabled = this.AllowEdit.ResultValue;
			cntrl.WebViewModel.AddressChangedEvent += Cntrl_AddressChangedEvent;
			return cntrl;
		}

		/// <summary>
		/// Writes each address change to the current object as soon as the view model reports it.
		/// </summary>
		private void Cntrl_AddressChangedEvent(object sender, EventArgs e)
        {
            WriteValueCore();
        }

		/// <summary>
		/// An exception thrown while assigning PropertyValue is caught and dropped, so it does not
		/// reach the address-change event that triggered the write.
		/// </summary>
		protected override void WriteValueCore()
		{
			if(cntrl != null && CurrentObject != null)
			{
				try
				{
					PropertyValue = cntrl.Url;
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Null and empty values both leave the control with an empty Url; any other string is
		/// copied unchanged.
		/// </summary>
		protected override void ReadValueCore()
		{
			if (cntrl != null && CurrentObject != null)
			{
				// A null value or an empty string clears the control.
				if (PropertyValue == null)
				{
					cntrl.Url = "";
					return;
				}
				else
				{
					if (!string.IsNullOrEmpty((string)PropertyValue))
					{
						cntrl.Url = (string)PropertyValue;

					}
					else
					{
						cntrl.Url = "";
					}
				}


			}
		}

        /// <summary>
        /// Returns a URL repository item that uses the system font in all four appearance states.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            RepositoryURLDataEdit repositoryItem = new RepositoryURLDataEdit();
            System.Drawing.Font font = SystemHelper.SystemFont;
            repositoryItem.Appearance.Font = font;
            repositoryItem.AppearanceDisabled.Font = font;
            repositoryItem.AppearanceFocused.Font = font;
            repositoryItem.AppearanceReadOnly.Font = font;
            return repositoryItem;
        }
    }
    /// <summary>
    /// This is also not the default string editor, so a model must choose it explicitly.
    /// </summary>
    [DevExpress.ExpressApp.Editors.PropertyEditorAttribute(typeof(string),false)]
    public class WebsitePropertyEditorBrirera : DXPropertyEditor
    {
        public WebsitePropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) { }

        /// <summary>
        /// Builds the link-styled edit with the shared system font.
        /// </summary>
        protected override object CreateControlCore()
        {
            URLDataEdit editor = new URLDataEdit();
            editor.Font = SystemHelper.SystemFont;
            return editor;
        }

        /// <summary>
        /// Uses the same font for normal, disabled, focused and read-only states so the link text
        /// looks the same in each.
        /// </summary>
        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            RepositoryURLDataEdit repositoryItem = new RepositoryURLDataEdit();
            System.Drawing.Font font = SystemHelper.SystemFont;
            repositoryItem.Appearance.Font = font;
            repositoryItem.AppearanceDisabled.Font = font;
            repositoryItem.AppearanceFocused.Font = font;
            repositoryItem.AppearanceReadOnly.Font = font;
            return repositoryItem;
        }
    }

    /// <summary>
    /// A web address shown as a link; its button opens the address in the browser.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class URLDataEdit : ButtonEdit
    {
        /// <summary>
        /// Registers the editor class before any instance is built, so EditorTypeName resolves.
        /// </summary>
        static URLDataEdit()
        {
            RepositoryURLDataEdit.Register();
        }

        /// <summary>
        /// Applies the blue, underlined link style to this instance's own properties.
        /// </summary>
        public URLDataEdit()
        {
            Properties.Appearance.ForeColor = Color.Blue;
            Properties.Appearance.Font = new Font(Properties.Appearance.Font, FontStyle.Underline);
        }

        public override string EditorTypeName { get { return RepositoryURLDataEdit.EditorName; } }

        public new RepositoryURLDataEdit Properties { get { return (RepositoryURLDataEdit)base.Properties; } }

        /// <summary>
        /// Replaces the base behaviour entirely, because the base method is never called; for
        /// example, plain text such as "abc" opens nothing.
        /// </summary>
        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            // Text that is not a web address opens nothing.
            if (Text.IsValidUrl())
            {
                System.Diagnostics.Process.Start(Text);
            }
        }
    }

    public class RepositoryURLDataEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// The registration key, returned by both EditorTypeName overrides.
        /// </summary>
        internal static string EditorName { get { return typeof(URLDataEdit).FullName; } }

        /// <summary>
        /// Adds the entry only when the name is absent, so both static constructors can call this
        /// safely more than once.
        /// </summary>
        internal static void Register()
        {
            if (!DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Contains(EditorName))
            {
                DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo(EditorName, typeof(URLDataEdit), typeof(RepositoryURLDataEdit), typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo), new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, DevExpress.XtraEditors.Registrator.EditImageIndexes.ButtonEdit, typeof(DevExpress.Accessibility.ButtonEditAccessible)));
            }
        }

        /// <summary>
        /// Makes sure registration has happened before the first repository item is created.
        /// </summary>
        static RepositoryURLDataEdit()
        {
            Register();
        }

        public override string EditorTypeName { get { return EditorName; } }
        public RepositoryURLDataEdit() : base()
        {
            this.Appearance.ForeColor = Color.Blue;
            this.Appearance.Font = new System.Drawing.Font(this.Appearance.Font, System.Drawing.FontStyle.Underline);
        }

        /// <summary>
        /// The display text comes from ReflectionHelper instead of the raw value.
        /// </summary>
        public override string GetDisplayText(object editValue)
        {
            return ReflectionHelper.GetObjectDisplayText(editValue);
        }
    }
}
