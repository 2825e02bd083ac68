/*
 * A labelled numeric input made of a caption label, a DevExpress text editor and a clickable
 * unit-of-measure label. The BindData overloads bind the editor's EditValue to a data source
 * field. They can also take the caption and description from a DisplayAttribute, bind the unit
 * text and converter through BindUom, and bind a second read-only value under an "XsProperties"
 * path. The overloads that take a null-value source bind NullValueText from there and set
 * IsDataRequired, which turns on the empty-value prompt. Clicking the unit label opens a
 * conversion dialog that calls SwitchUom on the bound converter, and OnFirstLoad places the editor
 * and unit label from EditorOffset and EditorWidth.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Units;

namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public class MeasurableTextEdit : XtraUserControl, IMeasurableEditor
    {
        private string _captionText;
        private bool _allowUomSwitching = true;
        private bool _isDataRequired;

        private string _displayName;

        /// <summary>
        /// When true, and the data source is not a BindingSource, BindData looks up a
        /// DisplayAttribute on the bound field to fill DisplayName and Description.
        /// </summary>
        public bool UseDataAnnotations { get; set;} = true;

        [Bindable(true)]
        public string UomText
        {
            get { return uomLabel.Text; }
            set { uomLabel.Text = value; }
        }

        string _nullValueText;
        private string _description;

        public string Description { get => _description; set => _description = value; }

        public string DisplayName
        {
            get { return _displayName; }
            // The value is always stored, but it reaches CaptionText only when
            // DataAnnotationDisplayNameDisabled is false and the value is non-null, so a null
            // attribute name leaves the current caption untouched.
            set
            {
                _displayName = value;
                if (DataAnnotationDisplayNameDisabled)
                {
                    return;
                }
                if (value != null)
                {
                    CaptionText = value;
                }
            }
        }

        public bool DataAnnotationDisplayNameDisabled
        {
            get;
            set;
        }

        public bool HideControlWithEmptyNullValue { get; set; }

        public bool AllowUomSwitching
        {
            get { return _allowUomSwitching; }
            // Hover underline and colour are switched together with switching itself, so a
            // disabled unit label no longer looks clickable.
            set
            {
                _allowUomSwitching = value;
                uomLabel.AppearanceHovered.Options.UseForeColor = value;
                uomLabel.AppearanceHovered.Options.UseFont = value;
            }
        }

        public string ToolTipText
        {
            get { return textEdit1.ToolTip; }
            set
            {
                textEdit1.ToolTip = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public UomController UomConverter { get; set; }

        private IContainer components;
        private LabelControl label;
        private LabelControl uomLabel;
        private MyTextEdit textEdit1;

        public string ShortCaptionText { get; set; }

        public string CaptionText
        {
            get { return _captionText; }
            set
            {
                _captionText = value;
                // A non-empty ShortCaptionText always wins over the caption; an empty caption in
                // design mode shows the first space-delimited token of ToString() so the control
                // is visible on the designer surface.
                label.Text = !string.IsNullOrEmpty(ShortCaptionText) ? ShortCaptionText : (string.IsNullOrEmpty(_captionText) &&  DesignMode ? ToString().Split(' ').First() : _captionText);
            }
        }
        #region property exposal

        [Bindable(true)]
        public bool IsReadOnly
        {
            get { return textEdit1.Properties.ReadOnly; }
            set { textEdit1.Properties.ReadOnly = value; }
        }

        public MyTextEdit Editor
        {
            get { return textEdit1; }
        }

        public string FormatString
        {
            get { return textEdit1.Properties.DisplayFormat.FormatString; }
            // Display and edit formats get the same string, so the number looks the same focused
            // and unfocused; the default is "###0.####", giving at most four decimals.
            set
            {
                textEdit1.Properties.DisplayFormat.FormatString = value;
                textEdit1.Properties.EditFormat.FormatString = value;
            }
        }

        #endregion property exposal

        public void ClearBindings()
        {
            textEdit1.DataBindings.Clear();
            DataBindings.Clear();
        }

        public void BindData(string fieldName, string fieldUomName, object datasource, bool includeXchangerSuiteValue = false)
        {
            if (!(datasource is BindingSource) && UseDataAnnotations)
            {
                // Here DisplayName and Description are assigned even when no attribute is found;
                // through the DisplayName setter a null name keeps the old caption, while
                // Description becomes null.
                var attribute = ControlsCommon.GetAttributeFrom<DisplayAttribute>(datasource, fieldName);
                DisplayName = attribute?.Name;
                Description = attribute?.Description;
            }
            // With OnPropertyChanged each change in the editor is written back at once; a null
            // source value is shown as an empty string.
            textEdit1.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            if (fieldUomName != null)
            {
                BindUom(fieldUomName, datasource);
            }

            if (!includeXchangerSuiteValue)
            {
                return;
            }
            BindHtriValue(fieldName, datasource);
        }

        public void BindData(string fieldName, string fieldUomName, string nullValueFieldName, object datasource, bool includeXchangerSuiteValue = false)
        {
            BindData(fieldName, fieldUomName, datasource, includeXchangerSuiteValue);
            // NullValueText is bound one-way from another field of the same source and formatted
            // with the current FormatString, so set FormatString before calling this.
            DataBindings.Add("NullValueText", datasource, nullValueFieldName, true, DataSourceUpdateMode.Never, string.Empty, FormatString);
            IsDataRequired = true;
        }

        public void BindData(string fieldName, string fieldUomName, object nullValuedatasource, object datasource, bool includeXchangerSuiteValue = false)
        {
            BindData(fieldName, fieldUomName, datasource, includeXchangerSuiteValue);
            // The same fieldName is read from the second source, so that object must expose a
            // property of the same name.
            DataBindings.Add("NullValueText", nullValuedatasource, fieldName, true, DataSourceUpdateMode.Never, string.Empty, FormatString);
            IsDataRequired = true;
        }

        public void BindData(string fieldName, object nullValuedatasource, object datasource, bool includeXchangerSuiteValue = false)
        {
            // This overload has no unit binding and goes through the overload that can also
            // overwrite the label from a DisplayNameAttribute.
            BindData(fieldName, datasource, includeXchangerSuiteValue);
            DataBindings.Add("NullValueText", nullValuedatasource, fieldName, true, DataSourceUpdateMode.Never, string.Empty, FormatString);
            IsDataRequired = true;
        }

        private void BindHtriValue(string fieldName, object datasource)
        {
            // Dotted paths get the segment inserted after the first part: "Inlet.Temp" becomes
            // "Inlet.XsProperties.Temp", while "Temp" becomes "XsProperties.Temp"; only the first
            // two segments are used.
            if (fieldName.Contains("."))
            {
                var s = fieldName.Split('.');
                fieldName =  s[0]  + ".XsProperties." + s[1];
                // Never means the value flows only from the source into the editor.
                textEdit1.DataBindings.Add("EvvotixValue", datasource, fieldName, true, DataSourceUpdateMode.Never);
            }
            else
            {
                textEdit1.DataBindings.Add("EvvotixValue", datasource, "XsProperties." + fieldName, true, DataSourceUpdateMode.Never);
            }
        }

        public void BindData(string fieldName, object datasource, bool includeXchangerSuiteValue = false)
        {
            if (!(datasource is BindingSource) && UseDataAnnotations)
            {
                var attribute = ControlsCommon.GetAttributeFrom<DisplayAttribute>(datasource, fieldName);
                // Unlike the overload above, an absent attribute keeps the existing DisplayName
                // and Description.
                if (attribute != null)
                {
                    DisplayName = attribute?.Name;
                    Description = attribute?.Description;
                }
            }
            textEdit1.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            var measurableLabelInfo = ControlsCommon.GetAttributeFrom<DisplayNameAttribute>(datasource, fieldName);
            var attributeDisplayName = measurableLabelInfo?.DisplayName;
            if (attributeDisplayName != null)
            {
                // Writing label.Text directly skips CaptionText, so neither ShortCaptionText nor
                // the stored caption is consulted here.
                label.Text = attributeDisplayName;
            }

            if (!includeXchangerSuiteValue)
            {
                return;
            }
            BindHtriValue(fieldName, datasource);
        }

        public void BindUom(string fieldUomName, object datasource)
        {
            // UomText shows the field's UnitOfMeasure, while UomConverter gets the field object
            // itself; both are one-way and unformatted.
            DataBindings.Add("UomText", datasource, fieldUomName + ".UnitOfMeasure", false, DataSourceUpdateMode.Never);

            DataBindings.Add("UomConverter", datasource, fieldUomName, false, DataSourceUpdateMode.Never);
        }

        public bool IsDataRequired
        {
            get
            {
                return _isDataRequired;
            }

            set
            {
                _isDataRequired = value;
                // Required data makes the editor show its null prompt whenever the value is empty.
                textEdit1.Properties.NullValuePromptShowForEmptyValue = value;
            }
        }

        [Bindable(true)]
        public string NullValueText
        {
            get { return _nullValueText; }
            set
            {
                _nullValueText = value;
                // The constructor sets this before InitializeComponent creates textEdit1, so at
                // that point only the field is stored.
                if (textEdit1 != null)
                {
                    textEdit1.Properties.NullText = value;
                    textEdit1.Properties.NullValuePrompt = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public object EvvotixValue
        {
            get
            {
                return textEdit1.EvvotixValue;
            }

            set
            {
                textEdit1.EvvotixValue = value;
            }
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Positions change inside Suspend/ResumeLayout; the high-DPI resize runs after layout
            // resumes.
            SuspendLayout();

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Editor.Location = new System.Drawing.Point(EditorOffset, 0);
            // A width of 0 falls back to 100. With the defaults (offset 100, width 100), the
            // editor sits at x=100 and the unit label at x=100+100+6=206.
            Editor.Width = EditorWidth == 0 ? 100 : EditorWidth;
            uomLabel.Location = new System.Drawing.Point(EditorOffset + EditorWidth + 6, 3);

            ResumeLayout();
            ControlsCommon.IncreaseEditorSizeForHighDPI(this, Editor);
        }

        #region designer properties

        public int EditorOffset { get; set; } = 100;

        public int EditorWidth { get; set; } = 100;

        public MeasurableTextEdit()
        {
            // Runs before InitializeComponent, so only the backing field is set; the designer code
            // sets the editor's prompt itself.
            NullValueText = "Required";
            InitializeComponent();
            MouseWheelRedirector.Attach(label);
            MouseWheelRedirector.Attach(uomLabel);
            MouseWheelRedirector.Attach(this);
        }

        #endregion designer properties

        private void uomLabel_Click(object sender, EventArgs e)
        {
            // Nothing happens when switching is disabled or no converter has been bound through
            // BindUom.
            if (!AllowUomSwitching || UomConverter == null)
            {
                return;
            }
            // Focus leaves the editor before the modal dialog opens.
            Parent.Focus();
            var dialog = new ConvertUomDialog(UomConverter.UnitOfMeasure);
            dialog.ShowDialog();
            var uom = dialog.DesiredUom;
            // Convert changes the unit and converts the value, with revised-input events off while
            // SwitchUom runs; Set only relabels the unit; any other result does nothing.
            if (dialog.Result == ConvertUomDialog.ConvertUomDialogResult.Convert)
            {
                 PropertyChangedSettings.AllowRevisedInputEvents = false;
                UomConverter.SwitchUom(uom, true);
                PropertyChangedSettings.AllowRevisedInputEvents = true;
            }

            if (dialog.Result == ConvertUomDialog.ConvertUomDialogResult.Set)
            {
                UomConverter.SwitchUom(uom, false);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label = new DevExpress.XtraEditors.LabelControl();
            this.uomLabel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new MyTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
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
            // uomLabel
            // 
            this.uomLabel.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Underline;
            this.uomLabel.AppearanceHovered.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.uomLabel.AppearanceHovered.Options.UseFont = true;
            this.uomLabel.AppearanceHovered.Options.UseForeColor = true;
            this.uomLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.uomLabel.Location = new System.Drawing.Point(199, 3);
            this.uomLabel.Name = "uomLabel";
            this.uomLabel.Size = new System.Drawing.Size(120, 13);
            this.uomLabel.TabIndex = 1;
            this.uomLabel.Click += new System.EventHandler(this.uomLabel_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.EvvotixValue = null;
            this.textEdit1.Location = new System.Drawing.Point(93, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit1.Properties.DisplayFormat.FormatString = "###0.####";
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.EditFormat.FormatString = "###0.####";
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.NullValuePrompt = "Required";
            this.textEdit1.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit1.Properties.ShowNullValuePromptWhenFocused = true;
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 2;
            // 
            // MeasurableTextEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CausesValidation = false;
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.uomLabel);
            this.Controls.Add(this.label);
            this.Name = "MeasurableTextEdit";
            this.Size = new System.Drawing.Size(236, 20);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it was created; child controls are released by
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Explicit interface events forward to the control's own Enter and Leave, so
        /// IMeasurableEditor subscribers see the whole control gaining or losing focus.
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
    }
}
