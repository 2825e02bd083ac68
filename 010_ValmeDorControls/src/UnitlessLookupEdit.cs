/*
 * A labelled wrapper user control around MyLookUpEdit, laid out and bound like the image combo box
 * wrapper: the caption label sits to the left of the editor, and most properties forward to the
 * editor's repository item. BindData binds EditValue two way on the inner editor and can add a
 * one-way EvvotixValue binding to an "XsProperties" path. Unless the source is a BindingSource, it
 * fills the caption and description from a DisplayAttribute. DataSource is passed straight to the
 * editor's Properties.DataSource. The overload with a null-value field binds NullValueText and
 * turns on the empty-value prompt.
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


namespace ValmeDor.Controls
{
    // This is an intermediate Class. View 5.6.4.3.2-Bindings in the .NET Edit Controls
    // User controls that derive from this class will require their own ErrorProvider
    [ToolboxItem(true)]
    public class UnitlessLookupEdit : XtraUserControl, IMeasurableEditor
    {
        #region string ToolTipText
        public string ToolTipText
        {
            // Gets and sets the inner editor's tooltip, not the user control's.
            get { return this.myLookupEdit.ToolTip; }
            set { this.myLookupEdit.ToolTip = value; }
        }
        #endregion string ToolTipText

        #region string Description
        public string Description { get; set; }
        #endregion string Description

        #region string DisplayName
        public string DisplayName
        {
            get { return _propertyDisplayName; }
            set
            {
                _propertyDisplayName = value;
                // A null name is stored but leaves the caption label unchanged.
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
        [Bindable(true)]
        public UomController UomConverter { get; set; }
        #endregion UomConverter
        public object DataSource
        {
            get { return this.Editor.Properties.DataSource; }
            // Stored on the inner editor's repository item, not in this control.
            set { this.Editor.Properties.DataSource = value; }
        }
        #region string CaptionText
        public string CaptionText
        {
            get { return this._captionText; }
            set
            {
                this._captionText = value;
                // In the designer with no caption, the first space-separated word of ToString()
                // fills in; at run time an empty caption leaves the label empty. Unlike the combo
                // box wrapper, there is no short caption.
                label.Text = (string.IsNullOrEmpty(this._captionText) && DesignMode) ? // When using this control in a user control, it will be null while designing
                    this.ToString().Split(' ').First() : this._captionText;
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
        /// <summary>
        /// Exposes the inner MyLookUpEdit so callers can reach its Properties and EvvotixValue
        /// directly.
        /// </summary>
        public MyLookUpEdit Editor { get { return this.myLookupEdit; } }
        #endregion Editor
        #region void BindEvvotixValue
        void BindEvvotixValue(string fieldName, object datasource)
        {
            // "Order.Size" binds EvvotixValue to "Order.XsProperties.Size", and "Size" to
            // "XsProperties.Size". DataSourceUpdateMode.Never keeps this binding one way, from
            // source to editor.
            if (fieldName.Contains("."))
            {
                var fields = fieldName.Split('.');
                fieldName = fields[0] + ".XsProperties." + fields[1];
                this.myLookupEdit.DataBindings.Add(nameof(Editor.EvvotixValue), datasource, fieldName, true, DataSourceUpdateMode.Never);
            }
            else
                this.myLookupEdit.DataBindings.Add(nameof(Editor.EvvotixValue), datasource, "XsProperties." + fieldName, true, DataSourceUpdateMode.Never);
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
            // For a BindingSource no attribute is read. For any other source, a missing
            // DisplayAttribute sets DisplayName and Description to null.
            if (!(datasource is BindingSource))
            {
                DisplayAttribute cr = ControlsCommon.GetAttributeFrom<DisplayAttribute>(datasource, fieldName);
                this.DisplayName = cr?.Name;
                this.Description = cr?.Description;
            }
            // Updated on each property change, with an empty string as the binding's null value.
            this.myLookupEdit.DataBindings.Add("EditValue", datasource, fieldName, true,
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
            // Bound on the user control, so changes to the named field reach the editor through
            // the NullValueText setter.
            this.DataBindings.Add("NullValueText", datasource, nullValueFieldName, true);
            this.IsDataRequired = true;
        }
        #endregion void BindData

        #region NullValuePrompt Properties
        private bool _isDataRequired;
        public bool IsDataRequired
        {
            get { return this._isDataRequired; }
            set
            {
                this._isDataRequired = value;
                // Keeps the stored flag and the editor's show-prompt-when-empty option in step.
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
                // Is false while the constructor runs, because NullValueText is set before
                // InitializeComponent creates the editor. Unlike the combo box wrapper, no
                // colouring is re-applied here.
                if (this.myLookupEdit != null)
                {
                    this.Editor.Properties.NullText = value;
                    this.Editor.Properties.NullValuePrompt = value;
                }
            }
        }
        #endregion NullValuePrompt Properties
        #region Fields
        private string _propertyDisplayName;
        private string _captionText;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl label;
        private MyLookUpEdit myLookupEdit;
        #endregion Fields

        /// <summary>
        /// A width of 0 falls back to 100 in OnFirstLoad. The offset replaces the designer's left
        /// position of 93.
        /// </summary>
        public int EditorWidth { get; set; } = 100;
        public int EditorOffset { get; set; } = 80;

        #region void OnFirstLoad
        protected override void OnFirstLoad()
        {
            // Position and width are set inside a suspended layout, and the high-DPI adjustment
            // runs once layout has resumed.
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Editor.Location = new System.Drawing.Point(this.EditorOffset, 0);
            Editor.Width = EditorWidth == 0 ? 100 : EditorWidth;
            this.ResumeLayout();

            ControlsCommon.IncreaseEditorSizeForHighDPI(this, Editor);
        }
        #endregion void OnFirstLoad

        #region void MeasurableComboBoxEdit
        public UnitlessLookupEdit()
        {
            // Stored before the editor exists; see NullValueText.
            this.NullValueText = "Required";
            InitializeComponent();
            MouseWheelRedirector.Attach(label);
            MouseWheelRedirector.Attach(this);
        }
        #endregion void MeasurableComboBoxEdit

        #region void Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when there is one, then lets the base dispose the
            // rest.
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
            this.myLookupEdit = new MyLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.myLookupEdit.Properties)).BeginInit();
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
            this.myLookupEdit.Location = new System.Drawing.Point(93, 0);
            this.myLookupEdit.Name = "myComboBoxEdit1";
            this.myLookupEdit.Properties.AllowFocused = false;
            this.myLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.myLookupEdit.Properties.DisplayFormat.FormatString = "###0.####";
            this.myLookupEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.myLookupEdit.Properties.EditFormat.FormatString = "###0.####";
            this.myLookupEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.myLookupEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.myLookupEdit.Size = new System.Drawing.Size(100, 20);
            this.myLookupEdit.TabIndex = 3;
            // 
            // MeasurableComboBoxEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CausesValidation = false;
            this.Controls.Add(this.myLookupEdit);
            this.Controls.Add(this.label);
            this.Name = "MeasureableComboBoxEdit";
            this.Size = new System.Drawing.Size(236, 20);
            ((System.ComponentModel.ISupportInitialize)(this.myLookupEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The interface's Enter and Leave map to this control's own events, not to the inner
        /// editor's.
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
