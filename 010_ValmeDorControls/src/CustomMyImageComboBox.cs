/*
 * Defines a custom DevExpress image combo box editor and registers it under one name, which ties
 * together the control, its repository item, view info, painter and popup form. Registration runs
 * from the static constructor of either the repository item or the editor, whichever is used
 * first. The editor also holds a separate EvvotixValue that is bound one way from the data source.
 * Whenever that value, the edit value or the enabled state changes, it passes the value to
 * ControlsCommon.ColorText. The view info draws the null-value prompt in red for the two
 * "required" prompt texts, which the wrapper controls use as their default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Drawing;

namespace ValmeDor.Controls
{
    [UserRepositoryItem("RegisterMyImageComboBoxEdit")]
    public class RepositoryItemMyImageComboBoxEdit : RepositoryItemImageComboBox
    {
        public const string CustomEditName = "MyImageComboBoxEdit";

        /// <summary>
        /// Registers the editor the first time this type is used, so an editor created from a
        /// repository item finds its class info.
        /// </summary>
        static RepositoryItemMyImageComboBoxEdit() { RegisterMyImageComboBoxEdit(); }

        /// <summary>
        /// Each string is used as both the displayed text and the stored value, so the bound
        /// EditValue is the string itself. A duplicate string is added as a separate item.
        /// </summary>
        public void AddEnumWithStringValues(params string[] values)
        {
            foreach (string s in values)
            {
                this.Items.Add(new ImageComboBoxItem(s, s));
            }
        }

        public RepositoryItemMyImageComboBoxEdit() : base()
        {
        }

        /// <summary>
        /// Must equal the name used in RegisterMyImageComboBoxEdit and in
        /// MyImageComboBoxEdit.EditorTypeName, or the editor and its repository item no longer
        /// match.
        /// </summary>
        public override string EditorTypeName { get { return CustomEditName; } }

        public static void RegisterMyImageComboBoxEdit()
        {
            Image img = null;
            // One painter instance is created here and shared by all editors of this type; no
            // toolbox image is supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(MyImageComboBoxEdit),
                typeof(RepositoryItemMyImageComboBoxEdit), typeof(MyImageComboBoxEditViewInfo),
                new MyImageComboBoxEditPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate/EndUpdate bracket the copy so change notifications are batched, and the
            // finally block runs EndUpdate even if base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemMyImageComboBoxEdit source = item as RepositoryItemMyImageComboBoxEdit;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }

        public override BaseEditViewInfo CreateViewInfo()
        {
            // Supplies the custom view info so the prompt colour override below takes effect.
            return new MyImageComboBoxEditViewInfo(this);
        }
    }

    [ToolboxItem(true)]
    public class MyImageComboBoxEdit : ImageComboBoxEdit
    {
        #region object EvvotixValue
        [Bindable(true)]
        public object EvvotixValue
        {
            get { return this._evvotixValue; }
            set
            {
                // The comparison is by reference, so a freshly boxed number equal to the old one
                // still counts as a change and re-runs the colouring.
                if (this._evvotixValue != value)
                {
                    this._evvotixValue = value;
                    ControlsCommon.ColorText(this._evvotixValue, this);
                }
            }
        }
        private object _evvotixValue;
        #endregion EvvotixValue

        #region void OnEnabledChanged
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Colouring is re-applied only when the control becomes enabled again, not when it is
            // disabled.
            if (Enabled)
                ControlsCommon.ColorText(this._evvotixValue, this);
        }
        #endregion void OnEnabledChanged

        #region void AddEnumItem
        public void AddEnumItem(string description, object value, int imageIndex)
        {
            this.Properties.Items.Add(new ImageComboBoxItem(description, value, imageIndex));
        }
        #endregion void AddEnumItem

        #region void BindData
        /// <summary>
        /// Single binding
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="datasource"></param>
        /// <param name="includeXchangerSuiteValue"></param>
        public void BindData(String fieldName, Object datasource, bool includeXchangerSuiteValue = false)
        {
            // Two-way binding that updates the data source on each property change and uses an
            // empty string as the binding's null value.
            this.DataBindings.Add("EditValue", datasource, fieldName, true,
                DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            if (!includeXchangerSuiteValue)
                return;
            BindEvvotixValue(fieldName, datasource);
        }

        void BindEvvotixValue(string fieldName, object datasource)
        {
            // A dotted path such as "Order.Size" becomes "Order.XsProperties.Size", and a plain
            // "Size" becomes "XsProperties.Size". This binding never writes back to the source.
            if (fieldName.Contains("."))
            {
                var fields = fieldName.Split('.');
                fieldName = fields[0] + ".XsProperties." + fields[1];
                this.DataBindings.Add(nameof(EvvotixValue), datasource, fieldName, true, DataSourceUpdateMode.Never);
            }
            else
                this.DataBindings.Add(nameof(EvvotixValue), datasource, "XsProperties." + fieldName, true, DataSourceUpdateMode.Never);
        }
        #endregion void BindData

        #region void OnEditValueChanged
        protected override void OnEditValueChanged()
        {
            // Colouring runs before the base call, so it is already applied when the base raises
            // its change notification.
            ControlsCommon.ColorText(this._evvotixValue, this);
            base.OnEditValueChanged();
        }
        #endregion void OnEditValueChanged

        #region void MyImageComboBoxEdit()
        static MyImageComboBoxEdit()
        {
            // Registers the editor on first use of the control type, so a control placed directly
            // on a form works without the repository item being touched first.
            RepositoryItemMyImageComboBoxEdit.RegisterMyImageComboBoxEdit();
        }
        public MyImageComboBoxEdit() : base() { }

        public void AddStringItems(params string[] values)
        {
            foreach (string s in values)
            {
                this.Properties.Items.Add(new ImageComboBoxItem(s, s));
            }
        }
        #endregion void MyImageComboBoxEdit

        #region RepositoryItemMyImageComboBoxEdit Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMyImageComboBoxEdit Properties
        {
            // The base creates its repository item from EditorTypeName, so this is normally the
            // custom type; the as-cast returns null otherwise.
            get { return base.Properties as RepositoryItemMyImageComboBoxEdit; }
        }
        #endregion RepositoryItemMyImageComboBoxEdit Properties

        #region string EditorTypeName
        public override string EditorTypeName { get { return RepositoryItemMyImageComboBoxEdit.CustomEditName; } }
        #endregion EditorTypeName
        #region PopupBaseForm CreatePopupForm
        protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm()
        {
            // The cast is needed because the base popup form's constructor takes a ComboBoxEdit.
            return new MyImageComboBoxEditPopupForm(this);
        }
        #endregion CreatePopupForm

        #region void OnPaint
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after the base paint so it sits on top of the finished editor.
            ControlsCommon.PaintEditorWithFocusRectangle(e, this);

        }
        #endregion void OnPaint
    }
    #region class MyImageComboBoxEditViewInfo
    public class MyImageComboBoxEditViewInfo : ImageComboBoxEditViewInfo
    {
        public MyImageComboBoxEditViewInfo(RepositoryItem item) : base(item) { }

        protected override Color NullValuePromptForeColor
        {
            get
            {
                // Only the exact texts "Required" and "Req" turn the prompt red. Any other prompt,
                // including null, uses the regular text colour.
                if (this.Item.NullValuePrompt == "Required" || this.Item.NullValuePrompt == "Req")
                    return Color.Red;
                return ControlsCommon.RegularTextColor;
            }
        }
    }
    #endregion class MyImageComboBoxEditViewInfo
    #region class MyImageComboBoxEditPainter
    public class MyImageComboBoxEditPainter : ImageComboBoxEditPainter
    {
        public MyImageComboBoxEditPainter() : base() { }
    }
    #endregion class MyImageComboBoxEditPainter
    #region class MyImageComboBoxEditPopupForm
    public class MyImageComboBoxEditPopupForm : PopupImageComboBoxEditListBoxForm
    {
        public MyImageComboBoxEditPopupForm(MyImageComboBoxEdit ownerEdit) : base((ComboBoxEdit)ownerEdit) { }
    }
    #endregion class MyImageComboBoxEditPopupForm
}
