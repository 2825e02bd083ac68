// Stand-in for DevExpress, which no registry serves: base of the editors, on a WinForms TextBox: EditValue is the value, the text shows it through the repository item (Properties), and typing sets it; EditValueChanged lets data bindings follow it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : TextBoxMaskBox
    {
        RepositoryItem properties;
        object editValue;
        bool constructed, updatingText, typing;

        public BaseEdit()
        {
            constructed = true;
        }

        /// <summary>The settings of this editor, of the type registered under its EditorTypeName.</summary>
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName) ?? new RepositoryItem();
                    properties.OwnerEdit = this;
                }
                return properties;
            }
        }

        public virtual string EditorTypeName => "BaseEdit";

        public IStyleController StyleController { get; set; }

        public object OldEditValue { get; private set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                var changing = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, changing);
                if (changing.Cancel)
                {
                    if (typing) UpdateDisplayText();
                    return;
                }
                value = changing.NewValue;
                OldEditValue = editValue;
                editValue = value;
                if (!typing) UpdateDisplayText();
                OnEditValueChanged();
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>Raised before the value changes; a handler may cancel the change or change the new value.</summary>
        public event ChangingEventHandler EditValueChanging;

        /// <summary>Called once the editor's control is made.</summary>
        protected virtual void OnLoaded()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnLoaded();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the value as the repository item formats it.</summary>
        protected void UpdateDisplayText()
        {
            updatingText = true;
            try { Text = Properties.GetDisplayText(editValue); }
            finally { updatingText = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!constructed || updatingText) return;
            typing = true;
            try { EditValue = TypedValue(Text); }
            finally { typing = false; }
        }

        /// <summary>The value that a typed text gives: the text itself here.</summary>
        protected virtual object TypedValue(string text) => text;

        private BorderStyles borderStyle;

        /// <summary>Shown through the TextBox's own border: NoBorder as none, Simple as a single line, the others as Fixed3D.</summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle
                    : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>The text box the value is typed into: the editor itself here.</summary>
        public TextBoxMaskBox MaskBox => this;

        /// <summary>What the editor shows, from its settings and value.</summary>
        public BaseEditViewInfo ViewInfo
        {
            get
            {
                BaseEditViewInfo info = Properties.CreateViewInfo();
                info.EditValue = EditValue;
                return info;
            }
        }

        public string ErrorText { get; set; }
        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (EnterMoveNextControl && keyData == Keys.Enter && !Multiline)
                return Parent?.SelectNextControl(this, true, true, true, true) ?? false;
            return base.ProcessDialogKey(keyData);
        }
        public string ToolTip { get; set; }
        public bool IsEditorActive => Focused;
        /// <summary>The control the editor sits in (a grid for an in-place editor).</summary>
        public Control EditorContainer => Parent;

        /// <summary>Raises Validating and, unless a handler cancels, Validated; true when the value is valid.</summary>
        public virtual bool DoValidate(PopupCloseMode closeMode)
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }

        public bool DoValidate() => DoValidate(PopupCloseMode.Normal);

        protected virtual bool OnInvalidValue(Exception sourceException) => true;

        private bool validationCanceled;

        /// <summary>True when the last validation of the editor was cancelled by a handler.</summary>
        protected bool GetValidationCanceled() => validationCanceled;

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            validationCanceled = e.Cancel;
        }

        protected virtual void OnSpin(SpinEventArgs e)
        {
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (Focused)
            {
                var spin = new SpinEventArgs(e.Delta > 0);
                OnSpin(spin);
                if (spin.Handled) return;
            }
            base.OnMouseWheel(e);
        }
        /// <summary>The bar manager or ribbon whose menus the editor uses; kept as set.</summary>
        public object MenuManager { get; set; }
        public event DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValue;
    }
}
