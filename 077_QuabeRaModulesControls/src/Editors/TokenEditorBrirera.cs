/*
 * Edits a string property as tokens in a TokenEdit, with a semicolon as separator and manual edit
 * mode. The control binds through EditValue and accepts every token. It loads its value right
 * after creation and again whenever the framework rereads it, and it reports user edits back to
 * the editor.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;

namespace QuabeRa.Modules.Controls.Editors
{
    [PropertyEditor(typeof(string), false)]
    public class TokenEditorBrirera : DXPropertyEditor
    {
        private TokenEdit control;

        public TokenEditorBrirera(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
        }

        protected override void ReadValueCore()
        {
            if (control != null)
            {
                // Without a current object there is nothing to edit, so the control is cleared and
                // made read-only.
                if (CurrentObject != null)
                {

                    control.ReadOnly = false;
                    control.EditValue = (string)PropertyValue;
                }
                else
                {
                    control.ReadOnly = true;
                    control.EditValue = null;
                }
            }
        }

        protected override object CreateControlCore()
        {
            control = new TokenEdit();

            ControlBindingProperty = "EditValue";
            control.Properties.Separators.Add(";");
            control.Properties.EditMode = TokenEditMode.Manual;

            control.EditValueChanging += Control_EditValueChanging;
            control.ValidateToken += Control_ValidateToken;
            control.EditValueChanged += Control_EditValueChanged;

            return control;
        }

        private void Control_EditValueChanged(object sender, EventArgs e)
        {
            // Changes raised while ReadValueCore fills the control are ignored, so loading a value
            // is not written back as a user change.
            if (!IsValueReading)
            {
                OnControlValueChanged();
            }
        }

        protected override void OnControlCreated()
        {
            base.OnControlCreated();

            ReadValue();
        }

        private void Control_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        private void Control_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // Accepting every token lets users enter any text between separators, not only
            // predefined tokens.
            e.IsValid = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (control != null)
            {
                control.EditValueChanging -= Control_EditValueChanging;
                control.ValidateToken -= Control_ValidateToken;
            }

            base.Dispose(disposing);
        }
    }
}
