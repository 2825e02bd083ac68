/*
 * A labelled text-entry control that pairs a caption label with a MyTextEdit and binds the
 * editor's EditValue to one field of a data source. BindData reads display attributes from that
 * source to fill the caption and description, then adds the binding. Caption, null prompt, editor
 * position and width are properties that write straight through to the child controls, so
 * InitializeComponent must run before any of them is set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace ValmeDor.Controls
{
    
    [ToolboxItem(true)]
    public class StringEditor : UserControl
    {
        private string _captionText;
        private string _propertyDisplayName;
        private string _nullValueText;
        private int _editorWidth;

        private IContainer components;
        private LabelControl label;
        protected MyTextEdit textEdit1;

        public StringEditor()
        {
            InitializeComponent();
            // Sets both NullText and NullValuePrompt; InitializeComponent sets only the prompt.
            NullValueText = "Required";

            MouseWheelRedirector.Attach(label);
            MouseWheelRedirector.Attach(this);
        }

        public string PropertyDescription { get; set; }

        public string PropertyDisplayName
        {
            get
            {
                return _propertyDisplayName;
            }

            set
            {
                _propertyDisplayName = value;
                // A null name keeps the current caption, so a field without a DisplayAttribute
                // leaves the default label text.
                if (value != null) CaptionText = value;
            }
        }

        public string ToolTipText
        {
            get { return textEdit1.ToolTip; }
            set { textEdit1.ToolTip = value; }
        }

        public string CaptionText
        {
            get { return _captionText; }
            set
            {
                _captionText = value;
                // Only in the designer does an empty caption fall back to the first
                // space-separated word of ToString(); at run time an empty caption is shown as is.
                label.Text = String.IsNullOrEmpty(_captionText) && DesignMode ? ToString().Split(' ').First() : _captionText;
            }
        }

        public MyTextEdit Editor => textEdit1;

        public void BindData(string fieldName, object datasource)
        {
            string caption;

            // A BindingSource skips the DisplayAttribute lookup, but the DisplayNameAttribute
            // lookup below still runs for it.
            if (!(datasource is BindingSource))
            {
                var attribute = datasource.GetAttributeFrom<System.ComponentModel.DataAnnotations.DisplayAttribute>(fieldName);
                PropertyDisplayName = attribute?.Name;
                PropertyDescription = attribute?.Description;
            }

            // A null field value is shown as an empty string, which brings up the null prompt
            // because NullValuePromptShowForEmptyValue is set.
            textEdit1.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            caption = datasource.GetAttributeFrom<DisplayNameAttribute>(fieldName)?.DisplayName;
            // Runs after the DisplayAttribute step, so a DisplayName wins on the label, though
            // CaptionText keeps its earlier value.
            if (caption != null) label.Text = caption;
        }

        [Bindable(true)]
        public string NullValueText
        {
            get { return _nullValueText; }
            set
            {
                _nullValueText = value;
                if (textEdit1 != null)
                {
                    textEdit1.Properties.NullText = value;
                    textEdit1.Properties.NullValuePrompt = value;
                }
            }
        }

        public virtual int EditorOffset
        {
            get { return textEdit1.Location.X; }
            set
            {
                SuspendLayout();

                AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                AutoScaleMode = AutoScaleMode.Font;
                
                // Only X comes from the value; the editor's top is always reset to 0.
                textEdit1.Location = new System.Drawing.Point(value, 0);

                ResumeLayout();
            }
        }

        public int EditorWidth
        {
            // Returns the last value set, not the editor's live width, so it is 0 until assigned
            // even though the editor starts 120 wide.
            get { return _editorWidth; }
            set
            {
                _editorWidth = value;
                textEdit1.Width = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textEdit1 = new MyTextEdit();
            label = new LabelControl();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // textEdit1
            // 
            textEdit1.EvvotixValue = null;
            textEdit1.Location = new System.Drawing.Point(75, 0);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            textEdit1.Properties.DisplayFormat.FormatString = "###0.####";
            textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit1.Properties.EditFormat.FormatString = "###0.####";
            textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit1.Properties.NullValuePrompt = "Required";
            textEdit1.Properties.NullValuePromptShowForEmptyValue = true;
            textEdit1.Properties.ShowNullValuePromptWhenFocused = true;
            textEdit1.Size = new System.Drawing.Size(120, 20);
            textEdit1.TabIndex = 4;
            // 
            // label
            // 
            label.Location = new System.Drawing.Point(0, 3);
            label.Name = "label";
            label.Size = new System.Drawing.Size(22, 13);
            label.TabIndex = 3;
            label.Text = "label";
            // 
            // StringEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CausesValidation = false;
            Controls.Add(textEdit1);
            Controls.Add(label);
            Name = "StringEditor";
            Size = new System.Drawing.Size(307, 20);
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
