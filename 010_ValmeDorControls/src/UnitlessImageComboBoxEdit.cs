/*
 * A labelled wrapper user control around MyImageComboBoxEdit, with a caption label on the left and
 * the editor to its right; the editor is exposed through Editor and most properties forward to its
 * repository item. BindData binds the editor's EditValue two way and can add a one-way
 * EvvotixValue binding to a parallel "XsProperties" path. For sources other than a BindingSource,
 * it also takes the caption and description from a DisplayAttribute on the bound property. The
 * overload with a null-value field also binds NullValueText and marks the data as required, so the
 * editor shows its prompt while empty. OnFirstLoad finalises the layout from EditorOffset and
 * EditorWidth.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using ValmeDor.Units;
using ValmeDor.Calc.Enums;


namespace ValmeDor.Controls
{
    // This is an intermediate Class. View 5.6.4.3.2-Bindings in the .NET Edit Controls
    // User controls that derive from this class will require their own ErrorProvider
    [ToolboxItem(true)]
    public class UnitlessImageComboBoxEdit : XtraUserControl, IMeasurableEditor
    {
        #region string ToolTipText
        /// <summary>
        /// Reads and writes the inner editor's tooltip, not the user control's.
        /// </summary>
        public string ToolTipText
        {
            get { return this.myComboBoxEdit1.ToolTip; }
            set { this.myComboBoxEdit1.ToolTip = value; }
        }
        #endregion string ToolTipText

        #region void AddEnumWithStringValues
        public void AddEnumWithStringValues(params string[] values)
        {
            foreach (string s in values)
            {
                Editor.Properties.Items.Add(new ImageComboBoxItem(s, s));
            }
        }
        #endregion void AddStringItems

        #region void AddEnumItem
        public void AddEnumItem(Enum enumValue)
        {
            // The image index is the item count before adding, so the first enum item gets index
            // 0, the second index 1, and so on. The text comes from the enum's Description()
            // extension.
            Editor.Properties.Items.Add(new ImageComboBoxItem(enumValue.Description(), enumValue, Editor.Properties.Items.Count));
        }
        #endregion void AddEnumItem

        #region void AddEnumItem
        public void AddEnumItem(string description, object value, int imageIndex)
        {
            Editor.Properties.Items.Add(new ImageComboBoxItem(description, value, imageIndex));
        }
        #endregion void AddEnumItem

        #region Public Properties

        #region string Description
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Description { get; set; }
        #endregion string Description

        #region string DisplayName
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DisplayName
        {
            get { return _propertyDisplayName; }
            set
            {
                // A null name is stored but leaves CaptionText and the label unchanged, so a
                // property without a DisplayAttribute keeps its previous caption.
                _propertyDisplayName = value;
                if (value != null)
                    this.CaptionText = value;
            }
        }
        #endregion string DisplayName

        #region UomController UomConverter
        /// <summary>
        /// Use this to store the UomContoller from this control into a BADataBinding object
        /// Keeps track of the conversion betewen Si and En and provides additional 
        /// tools that allow end users to state how they want the editor to be displayed.
        /// For example, Feet/Inch, Decimal Inch, Millimeters, and so on.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public UomController UomConverter { get; set; }
        #endregion UomConverter

        #region string CaptionText
        /// <summary>
        /// Read only inside the CaptionText setter, so it must be set before CaptionText or
        /// DisplayName for it to show on the label.
        /// </summary>
        public string ShortCaptionText { get; set; }
        public string CaptionText
        {
            get { return this._captionText; }
            set
            {
                this._captionText = value;
                // A non-empty ShortCaptionText wins. Otherwise, in the designer with no caption,
                // the first space-separated word of ToString() is shown. Otherwise the caption
                // itself is shown, even when empty.
                label.Text = !string.IsNullOrEmpty(ShortCaptionText) ? ShortCaptionText : 
                    (string.IsNullOrEmpty(this._captionText) && DesignMode) ? // When using this control in a user control, it will be null while designing
                    this.ToString().Split(' ').First() :
                    this._captionText;
            }
        }
        #endregion CaptionText

        #region bool IsReadOnly
        [Bindable(true)]
        public bool IsReadOnly
        {
            get { return this.Editor.Properties.ReadOnly; }
            set { this.Editor.Properties.ReadOnly = value; }
        }
        #endregion IsReadOnly

        #region TextEditStyles TextEditorStyle
        public TextEditStyles TextEditorStyle
        {
            get { return this.Editor.Properties.TextEditStyle; }
            set { this.Editor.Properties.TextEditStyle = value; }
        }
        #endregion TextEditorStyle

        #region RepositoryItemTextEdit Editor
        public MyImageComboBoxEdit Editor { get { return this.myComboBoxEdit1; } }
        #endregion Editor

        #endregion Public Properties
        #region Public Methods

        #region void BindEvvotixValue
        /// <summary>
        /// Uses the same path rewrite as the editor's own method: "Order.Size" binds EvvotixValue
        /// to "Order.XsProperties.Size", and "Size" to "XsProperties.Size". The binding is added to
        /// the inner editor and never writes back to the source.
        /// </summary>
        void BindEvvotixValue(string fieldName, object datasource)
        {
            if (fieldName.Contains("."))
            {
                var fields = fieldName.Split('.');
                fieldName = fields[0] + ".XsProperties." + fields[1];
                this.myComboBoxEdit1.DataBindings.Add(nameof(Editor.EvvotixValue), datasource, fieldName, true, DataSourceUpdateMode.Never);
            }
            else
                this.myComboBoxEdit1.DataBindings.Add(nameof(Editor.EvvotixValue), datasource, "XsProperties." + fieldName, true, DataSourceUpdateMode.Never);
        }
        #endregion void BindEvvotixValue

        #region void BindData
        /// <summary>
        /// Single binding
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="datasource"></param>
        /// <param name="includeXchangerSuiteValue"></param>
        public void BindData(String fieldName, Object datasource, bool includeXchangerSuiteValue = false)
        {
            // For a BindingSource, caption and description are left as they are. For any other
            // source, a missing attribute sets both to null.
            if (!(datasource is BindingSource))
            {
                DisplayAttribute cr = ControlsCommon.GetAttributeFrom<DisplayAttribute>(datasource, fieldName);
                this.DisplayName = cr?.Name;
                this.Description = cr?.Description;
            }
            // EditValue is bound on the inner editor, updated on every change, with an empty
            // string as the binding's null value.
            this.myComboBoxEdit1.DataBindings.Add("EditValue", datasource, fieldName, true,
                DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            if (!includeXchangerSuiteValue)
                return;
            BindEvvotixValue(fieldName, datasource);
        }

        /// <summary>
        /// Binding includes the Xchanger Suite value
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="nullValueFieldName"></param>
        /// <param name="datasource"></param>
        /// <param name="includeXchangerSuiteValue"></param>
        public void BindData(String fieldName, string nullValueFieldName, Object datasource, bool includeXchangerSuiteValue = false)
        {
            this.BindData(fieldName, datasource, includeXchangerSuiteValue);
            // This binding is on the user control itself, so NullValueText follows the named field
            // and each new value is pushed to the editor's null text and prompt.
            this.DataBindings.Add("NullValueText", datasource, nullValueFieldName, true);
            // Turns on the prompt for empty values; MyImageComboBoxEditViewInfo then draws a
            // prompt of "Required" or "Req" in red.
            this.IsDataRequired = true;
        }
        #endregion void BindData
        #endregion Public Methods

        #region NullValuePrompt Properties
        private bool _isDataRequired;
        public bool IsDataRequired
        {
            get { return this._isDataRequired; }
            set
            {
                this._isDataRequired = value;
                // Keeps the stored flag and the editor option in step; setting false hides the
                // prompt for empty values again.
                this.Editor.Properties.NullValuePromptShowForEmptyValue = value;
            }
        }
        private string _nullValueText;
        [Bindable(true)]
        public string NullValueText
        {
            get { return this._nullValueText; }
            set
            {
                this._nullValueText = value;

                // During construction this setter runs before InitializeComponent, while the
                // editor field is still null, so at that point only the text is stored.
                if (this.myComboBoxEdit1 != null)
                {
                    this.Editor.Properties.NullText = value;
                    this.Editor.Properties.NullValuePrompt = value;
                    // Re-applies the colouring with the current EvvotixValue because the prompt
                    // text has changed.
                    ControlsCommon.ColorText(this.Editor.EvvotixValue, this.Editor);
                }
            }
        }
        #endregion NullValuePrompt Properties
        #region Fields
        #endregion Fields

        #region EvvotixValue
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public object EvvotixValue
        {
            get { return this.Editor.EvvotixValue; }
            set { this.Editor.EvvotixValue = value; }
        }
        #endregion

        private string _propertyDisplayName;
        private string _captionText;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl label;
        private MyImageComboBoxEdit myComboBoxEdit1;

        /// <summary>
        /// An EditorWidth of 0 falls back to 100 in OnFirstLoad. EditorOffset sets the editor's
        /// left edge, replacing the designer value of 93.
        /// </summary>
        public int EditorWidth { get; set; } = 100;
        public int EditorOffset { get; set; } = 80;

        #region void OnFirstLoad
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();

            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Layout is suspended while position and width are set so both apply in one pass; the
            // high-DPI adjustment runs after layout resumes.
            Editor.Location = new System.Drawing.Point(this.EditorOffset, 0);
            Editor.Width = EditorWidth == 0 ? 100 : EditorWidth;
            this.ResumeLayout();

            ControlsCommon.IncreaseEditorSizeForHighDPI(this, Editor);
        }
        #endregion void OnFirstLoad

        #region void MeasurableComboBoxEdit
        public UnitlessImageComboBoxEdit()
        {
            // Runs before InitializeComponent, so the editor does not exist yet; see
            // NullValueText.
            this.NullValueText = "Required";
            InitializeComponent();
            MouseWheelRedirector.Attach(label);
            MouseWheelRedirector.Attach(this);
        }
        #endregion void MeasurableComboBoxEdit

        #region void Dispose
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base disposes the child
            // controls.
            if (disposing)
                if (this.components != null)
                {
                    components.Dispose();
                }
            
            base.Dispose(disposing);
        }
        #endregion void Dispose

        #region void InitializeComponent
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label = new DevExpress.XtraEditors.LabelControl();
            this.myComboBoxEdit1 = new MyImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(0, 3);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(22, 13);
            this.label.TabIndex = 0;
            this.label.Text = "label";
            // 
            // myComboBoxEdit1
            // 
            this.myComboBoxEdit1.EvvotixValue = null;
            this.myComboBoxEdit1.Location = new System.Drawing.Point(93, 0);
            this.myComboBoxEdit1.Name = "myComboBoxEdit1";
            this.myComboBoxEdit1.Properties.AllowFocused = false;
            this.myComboBoxEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.myComboBoxEdit1.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.myComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.myComboBoxEdit1.Properties.DisplayFormat.FormatString = "###0.####";
            this.myComboBoxEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.myComboBoxEdit1.Properties.EditFormat.FormatString = "###0.####";
            this.myComboBoxEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.myComboBoxEdit1.Size = new System.Drawing.Size(100, 20);
            this.myComboBoxEdit1.TabIndex = 3;
            // 
            // MeasurableComboBoxEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CausesValidation = false;
            this.Controls.Add(this.myComboBoxEdit1);
            this.Controls.Add(this.label);
            this.Name = "UnitlessImageComboBoxEdit";
            this.Size = new System.Drawing.Size(236, 20);
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// These explicit interface events map to the user control's own Enter and Leave, not to
        /// the inner editor's.
        /// </summary>
        event EventHandler IMeasurableEditor.Enter
        {
            add { this.Enter += value; }
            remove { this.Enter -= value; }
        }
        event EventHandler IMeasurableEditor.Leave
        {
            add { this.Leave += value; }
            remove { this.Leave -= value; }
        }

        #endregion
    }
}
