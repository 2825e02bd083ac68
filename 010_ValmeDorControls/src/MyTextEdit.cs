/*
 * Defines a text editor registered under "MyTextEdit" with the same pattern as the lookup editor:
 * static constructors call the registration, and the repository item creates the view info that
 * paints it. The editor remembers its value each time it gains focus with no error shown. On
 * losing focus it validates explicitly, and if error text is set it restores that value and clears
 * the error. Spinning is suppressed. The text is recolored through ControlsCommon.ColorText when
 * the bound value, text, edit value or enabled state changes. The view info draws only the
 * "Required" null prompt in red.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;

namespace ValmeDor.Controls
{
    /// <summary>
    /// The attribute names the static method the designer calls to register this repository item.
    /// </summary>
    [UserRepositoryItem("RegisterMyTextEdit")]
    public class RepositoryItemMyTextEdit : RepositoryItemTextEdit
    {
        public const string CustomEditName = "MyTextEdit";

        static RepositoryItemMyTextEdit()
        {
            RegisterMyTextEdit();
        }

        public RepositoryItemMyTextEdit() { }

        public override string EditorTypeName
        {
            get
            {
                return CustomEditName;
            }
        }

        public static void RegisterMyTextEdit()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                CustomEditName,
                typeof(MyTextEdit),
                typeof(RepositoryItemMyTextEdit),
                typeof(MyTextEditViewInfo),
                new MyTextEditPainter(),
                true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate/EndUpdate group the property copy; the finally block ends the update
            // even if base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemMyTextEdit source = item as RepositoryItemMyTextEdit;
            }
            finally
            {
                EndUpdate();
            }
        }

        public override BaseEditViewInfo CreateViewInfo()
        {
            // This view info is what the editor draws with, so the null prompt color comes from
            // CustomTextEditViewInfo.
            return new CustomTextEditViewInfo(this);
        }
    }

    [ToolboxItem(true)]
    public class MyTextEdit : TextEdit
    {
        private object _htriValue = null;
        /// <summary>
        /// Set in OnGotFocus while no error is shown, and written back in OnLostFocus when
        /// validation fails.
        /// </summary>
        private object _validEditValue;
        [Bindable(true)]
        public object EvvotixValue
        {
            get { return _htriValue; }
            set
            {
                // On object operands == compares references, so two separately boxed equal numbers
                // still count as a change and trigger a recolor.
                if (_htriValue == value)
                    return;
                _htriValue = value;
                ControlsCommon.ColorText(_htriValue, this);
            }
        }

        
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ControlsCommon.ColorText(_htriValue, this);
        }

        protected override void OnSpin(SpinEventArgs e)
        {
            e.Handled = true;// ban spinners functionality
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ControlsCommon.ColorText(_htriValue, this);
        }

        protected override void OnEditValueChanged()
        {
            // The recolor runs before base.OnEditValueChanged, so the color is already updated
            // when the base reacts to the new value.
            ControlsCommon.ColorText(_htriValue, this);
            base.OnEditValueChanged();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Validation runs here rather than waiting for focus to move. E.g. focus arrives with
            // 10, the user types "abc", and validation sets ErrorText, so EditValue returns to 10
            // and the error is cleared.
            DoValidate(PopupCloseMode.Normal);
            if (!string.IsNullOrEmpty(ErrorText))
            {
                EditValue = _validEditValue;
                ErrorText = null;
            }
            Refresh();
            // Switched off here and back on in OnGotFocus, so CausesValidation is true only while
            // the editor has focus.
            CausesValidation = false;
            base.OnLostFocus(e);
            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Unlike the lookup editor, this paints the focus rectangle even when hosted in a
            // grid.
            ControlsCommon.PaintEditorWithFocusRectangle(e, this);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            Refresh();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // A value with error text showing is never captured, so _validEditValue keeps the last
            // error-free value.
            if (string.IsNullOrEmpty(ErrorText))// in focus event we always have valid value
                _validEditValue = EditValue;
            CausesValidation = true;
        }

        static MyTextEdit()
        {
            RepositoryItemMyTextEdit.RegisterMyTextEdit();
        }

        public MyTextEdit() : base()
        {
            MouseWheelRedirector.Attach(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMyTextEdit Properties
        {
            get
            {
                // The cast succeeds because EditorTypeName maps to the registered
                // RepositoryItemMyTextEdit; with any other item type it yields null.
                return base.Properties as RepositoryItemMyTextEdit;
            }
        }

        public override string EditorTypeName
        {
            // Must equal RepositoryItemMyTextEdit.CustomEditName, or the registry resolves a
            // different repository item.
            get { return "MyTextEdit"; }
        }
    }



    public class MyTextEditViewInfo : TextEditViewInfo
    {
        public MyTextEditViewInfo(RepositoryItem item)
            : base(item)
        {

        }
    }


    public class MyTextEditPainter : TextEditPainter
    {
        public MyTextEditPainter()
        { }
    }

    public class CustomTextEditViewInfo : TextEditViewInfo
    {
        public CustomTextEditViewInfo(RepositoryItem item) : base(item)
        {

        }

        protected override System.Drawing.Color NullValuePromptForeColor
        {
            get
            {
                // Only the exact prompt "Required" is red; every other prompt uses the regular
                // text color.
                if (Item.NullValuePrompt == "Required")
                    return Color.Red;
                return ControlsCommon.RegularTextColor;
            }
        }
    }
}
