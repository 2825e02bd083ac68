/*
 * Provides a password editor whose left-hand glyph button shows and hides the typed characters.
 * Unlike the other editors here, it carries no PropertyEditor attribute. The property editor uses
 * a PasswordButtonEdit as the standalone control and a RepositoryPasswordButtonEdit, masked with
 * '*', for in-place use. In the edit, a click on the glyph flips masking and leaving the control
 * masks it again. The repository item picks its display text according to whether masking is on.
 * Both static constructors call Register so the shared editor name resolves to this pair of types.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.Persistent.Base;
using QuabeRa.Modules.Controls.Properties;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    public class PasswordPropertyEditorBrirera : DXPropertyEditor
    {
        public PasswordPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }

        protected override object CreateControlCore()
            => new PasswordButtonEdit { Font = SystemHelper.SystemFont };

        protected override RepositoryItem CreateRepositoryItem()
        {
            var repItem = new RepositoryPasswordButtonEdit { PasswordChar = '*' };
            var font = SystemHelper.SystemFont;
            repItem.Appearance.Font = font;
            repItem.AppearanceDisabled.Font = font;
            repItem.AppearanceFocused.Font = font;
            repItem.AppearanceReadOnly.Font = font;
            return repItem;
        }
    }

    [ToolboxItem(true)]
    public class PasswordButtonEdit : ButtonEdit
    {
        static PasswordButtonEdit()
        {
            RepositoryPasswordButtonEdit.Register();
        }

        public PasswordButtonEdit()
        {
            // Reconfigures the first button of the button edit, so at least one button must
            // already exist here.
            var button = Properties.Buttons[0];
            button.Kind = ButtonPredefines.Glyph;
            button.IsLeft = true;
            button.ImageOptions.SvgImage = Resources.password;
            button.ImageOptions.SvgImageSize = new Size(16, 16);
            button.Click += Button_Click;

            // Re-masking on mouse leave stops the text from staying visible after the pointer
            // moves away.
            MouseLeave += PasswordButtonEdit_MouseLeave;
            // This opening toggle starts the control in the opposite state to its initial
            // PasswordChar: masked if it started as '\0'.
            TogglePassword();
        }

        private void PasswordButtonEdit_MouseLeave(object sender, EventArgs e)
        {
            Properties.PasswordChar = '*';
        }

        private void PasswordButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            TogglePassword();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            TogglePassword();
        }

        private void TogglePassword()
        {
            // '\0' means no password char, so this switches between masked and plain text.
            Properties.PasswordChar = Properties.PasswordChar == '*' ? '\0' : '*';
        }

        public new RepositoryPasswordButtonEdit Properties => (RepositoryPasswordButtonEdit)
            base.Properties;

        public override string EditorTypeName => RepositoryPasswordButtonEdit.EditorName;
    }

    public class RepositoryPasswordButtonEdit : RepositoryItemButtonEdit
    {
        internal new static string EditorName => typeof(PasswordButtonEdit).FullName;

        internal static void Register()
        {
            // The Contains check keeps a second entry out, as both static constructors reach this
            // method.
            if (!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
            {
                EditorRegistrationInfo.Default.Editors.Add(
                    new EditorClassInfo(EditorName, typeof(PasswordButtonEdit),
                        typeof(RepositoryPasswordButtonEdit),
                        typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                        new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), 
                        true, EditImageIndexes.ButtonEdit,
                        typeof(DevExpress.Accessibility.ButtonEditAccessible)));
            }
        }

        static RepositoryPasswordButtonEdit()
        {
            Register();
        }

        public override string EditorTypeName => EditorName;

        public RepositoryPasswordButtonEdit()
        {
            Appearance.ForeColor = Color.Blue;
            Appearance.Font = new Font(Appearance.Font, FontStyle.Underline);
        }

        /// <summary>
        /// While masked, the base display text is used; with PasswordChar '\0', the value is shown
        /// through ReflectionHelper.GetObjectDisplayText.
        /// </summary>
        public override string GetDisplayText(object editValue) => PasswordChar != '\0'
            ? base.GetDisplayText(editValue)
            : ReflectionHelper.GetObjectDisplayText(editValue);
    }
}
