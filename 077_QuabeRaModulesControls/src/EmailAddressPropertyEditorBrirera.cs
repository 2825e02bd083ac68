/*
 * Gives string members an e-mail editor whose text looks like a link and opens the system mail
 * handler. The property editor hands XAF an EmailAddressDataEdit as the standalone control and a
 * RepositoryEmailAddressDataEdit for in-place use, and both show blue underlined text. The edit
 * masks input with an address pattern and switches the cursor to a hand while the pointer is over
 * the text. A click there, or on its button, starts a mailto link if the text matches the pattern.
 * Both static constructors call Register, so DevExpress can map the shared editor name to this
 * pair of types before either is used.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using System;
using System.Diagnostics;
using QuabeRa.ModuleBase.Helper;
using DevExpress.ExpressApp.Win.Editors;
using System.Drawing;
using DevExpress.ExpressApp.Win.Utils;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Registrator;
using DevExpress.Persistent.Base;
using System.Windows.Forms;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(string), false)]
    public class EmailAddressPropertyEditorBrirera : DXPropertyEditor
    {
        public EmailAddressPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) { }

        protected override object CreateControlCore()
            => new EmailAddressDataEdit { Font = SystemHelper.SystemFont, Enabled = AllowEdit.ResultValue };

        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem()
        {
            var font = SystemHelper.SystemFont;
            var repItem = new RepositoryEmailAddressDataEdit
            {
                Appearance = { Font = font },
                AppearanceDisabled = { Font = font },
                AppearanceFocused = { Font = font },
                AppearanceReadOnly = { Font = font }
            };
            return repItem;
        }
    }

    [System.ComponentModel.ToolboxItem(false)]
    public class EmailAddressDataEdit : ButtonEdit
    {
        private ControlCursorHelper cursorHelper;
        /// <summary>
        /// The pattern is shared by the input mask and by SendEmail. It has no anchors, so IsMatch
        /// succeeds when any part of the text forms an address.
        /// </summary>
        private Regex reg;
        /// <summary>
        /// Runs once before the first instance is created, so the name returned by EditorTypeName
        /// is registered before DevExpress looks it up.
        /// </summary>
        static EmailAddressDataEdit()
        {
            RepositoryEmailAddressDataEdit.Register();
        }

        public EmailAddressDataEdit()
        {
            MaskBox.MouseMove += MaskBox_MouseMove;
            MaskBox.MouseEnter += MaskBox_MouseEnter;
            MaskBox.MouseLeave += MaskBox_MouseLeave;
            cursorHelper = new ControlCursorHelper(MaskBox);
            Properties.Appearance.ForeColor = Color.Blue;
            Properties.Appearance.Font = new Font(Properties.Appearance.Font, FontStyle.Underline);
            reg = new Regex("\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*");
            Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // The mask reuses the same pattern text, which keeps typed input and the click-time
            // check in step.
            Properties.Mask.EditMask = reg.ToString();
        }

        private void MaskBox_MouseLeave(object sender, EventArgs e)
        {
            cursorHelper.Restore();
        }

        private void MaskBox_MouseEnter(object sender, EventArgs e)
        {
           
        }

        private void MaskBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (MaskBox is null)
            {
                return;
            }
            // Hit test: the text's drawn width in the appearance font is compared with the mouse
            // X. For example, with text measuring 80 pixels, X = 50 gives the hand and X = 100
            // gives the I-beam.
            var width = this.CreateGraphics().MeasureString(MaskBox.MaskBoxText, ViewInfo.Appearance.Font).Width;
            // Requiring that no button is pressed keeps the I-beam while the user drags to select
            // text.
            if (e.X < width && e.Button == MouseButtons.None)
            {
                MaskBox.Cursor = Cursors.Hand;
            }
            else
            {
                MaskBox.Cursor = Cursors.IBeam;
            }
        }

        /// <summary>
        /// Reads the cursor left by MouseMove instead of testing again, so a click sends mail only
        /// when the pointer was last over the text; the base click handling runs either way.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            var width = this.CreateGraphics().MeasureString(MaskBox.MaskBoxText, ViewInfo.Appearance.Font).Width;
            if (MaskBox != null && MaskBox.Cursor == Cursors.Hand)
            {
                SendEmail();
            }
            base.OnClick(e);
        }

        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            // The button ignores an empty field; non-empty text still goes through the format
            // check in SendEmail.
            if (!String.IsNullOrEmpty(Text))
            {
                SendEmail();
            }
        }

        private void SendEmail()
        {
            // Text that fails the pattern produces a message box and no mail link.
            if (reg.IsMatch(Text))
            {
                // Process.Start with a mailto URI passes it to whatever the system associates with
                // that scheme.
                Process.Start("mailto:" + Text);
            }
            else
            {
                XtraMessageBox.Show("Sorry, but your email is not in the correct format.", "Email Error");
            }
        }

        public override string EditorTypeName
        {
            get { return RepositoryEmailAddressDataEdit.EditorName; }
        }

        /// <summary>
        /// Typed view of the base Properties; the cast holds because Register pairs this edit with
        /// RepositoryEmailAddressDataEdit.
        /// </summary>
        public new RepositoryEmailAddressDataEdit Properties
        {
            get { return (RepositoryEmailAddressDataEdit)base.Properties; }
        }
    }

    public class RepositoryEmailAddressDataEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        /// <summary>
        /// Full type name of the edit class. Register stores the pair under this key, and both
        /// EditorTypeName overrides return it.
        /// </summary>
        internal new static string EditorName
        {
            get { return typeof(EmailAddressDataEdit).FullName; }
        }

        internal static void Register()
        {
            // The Contains check keeps Register from adding a second entry, since both static
            // constructors reach it.
            if (!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
            {
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(EmailAddressDataEdit), typeof(RepositoryEmailAddressDataEdit), typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo), new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, EditImageIndexes.ButtonEdit, typeof(DevExpress.Accessibility.ButtonEditAccessible)));
            }
        }

        static RepositoryEmailAddressDataEdit()
        {
            Register();
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        /// <summary>
        /// Repeats the blue underline from the edit's constructor so in-place display matches the
        /// standalone control.
        /// </summary>
        public RepositoryEmailAddressDataEdit()
        {
            Appearance.ForeColor = Color.Blue;
            Appearance.Font = new Font(Appearance.Font, FontStyle.Underline);
        }

        /// <summary>
        /// Display text comes from ReflectionHelper.GetObjectDisplayText rather than from the
        /// button edit's own formatting.
        /// </summary>
        public override string GetDisplayText(object editValue)
        {
            return ReflectionHelper.GetObjectDisplayText(editValue);
        }
    }
}
