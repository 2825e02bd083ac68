/*
 * A WinForms control that pairs a caption label with a MyDateEdit date editor and exposes the pair
 * through IMeasurableEditor. BindData ties the editor's EditValue to a data source field and takes
 * the caption from that field's DisplayAttribute or DisplayNameAttribute. An overload also binds
 * NullValueText to a second field. NullValueText sets the editor's empty-state text, and
 * EditorOffset and EditorWidth move and size the editor so it can line up with sibling editors.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Calc;

namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public class DateTimeEdit : UserControl, IMeasurableEditor
    {
        #region Constructor

        public DateTimeEdit()
        {
            InitializeComponent();

            // This runs after InitializeComponent so textEdit1 exists and the setter reaches the
            // editor.
            NullValueText = "Required";

            MouseWheelRedirector.Attach(label);
            MouseWheelRedirector.Attach(this);
        }

        #endregion

        #region Private fields

        private string _captionText;
        private string _displayName;
        private string _nullValueText;
        private int _editorWidth;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl label;
        private MyDateEdit textEdit1;

        #endregion

        #region Properties

        public string Description { get; set; }

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                // A null name leaves the previous caption in place, so binding to a field without
                // a DisplayAttribute keeps the existing label text.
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
                // space-separated word of ToString(), so the control stays visible at design time.
                label.Text = String.IsNullOrEmpty(_captionText) && this.DesignMode
                    ? this.ToString().Split(' ').First()
                    : _captionText;
            }
        }

        public MyDateEdit Editor
        {
            get { return textEdit1; }
        }

        #endregion

        public void BindData(string fieldName, object datasource)
        {
            // For a BindingSource the DisplayAttribute lookup is skipped, so DisplayName, caption
            // and Description stay as they were.
            if (!(datasource is BindingSource))
            {
                var display = ControlsCommon.GetAttributeFrom<DisplayAttribute>(datasource, fieldName);
                DisplayName = display?.Name;
                Description = display?.Description;
            }
            // OnPropertyChanged writes each edit back to the source immediately rather than on
            // validation, and the editor gets an empty string when the source value is DBNull.
            textEdit1.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            // This writes label.Text directly, so it overrides the shown caption without changing
            // CaptionText.
            var displayName = ControlsCommon.GetAttributeFrom<DisplayNameAttribute>(datasource, fieldName);
            var test = displayName?.DisplayName;
            if (test != null)
            {
                label.Text = test;
            }
        }

        public void BindData(string fieldName, string nullValueFieldName, object datasource)
        {
            // The value binding and caption are set up first, then NullValueText is bound on this
            // control so its setter forwards the text to the editor.
            BindData(fieldName, datasource);

            DataBindings.Add("NullValueText", datasource, nullValueFieldName, true);
        }

        [Bindable(true)]
        public string NullValueText
        {
            get { return _nullValueText; }
            set
            {
                _nullValueText = value;

                // Without the editor the text is only kept in the field.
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

                AutoScaleDimensions = new SizeF(6F, 13F);
                AutoScaleMode = AutoScaleMode.Font;

                // The editor is always pinned to the top edge, and only its horizontal position
                // changes.
                textEdit1.Location = new Point(value, 0);

                ResumeLayout();
            }
        }

        public int EditorWidth
        {
            get
            {
                return _editorWidth;
            }
            set
            {
                // The getter returns this stored value, not textEdit1.Width, so it reads 0 until
                // set even though the editor starts 100 pixels wide.
                _editorWidth = value;
                textEdit1.Width = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label = new DevExpress.XtraEditors.LabelControl();
            textEdit1 = new MyDateEdit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // label
            // 
            label.Location = new System.Drawing.Point(0, 3);
            label.Name = "label";
            label.Size = new System.Drawing.Size(22, 13);
            label.TabIndex = 3;
            label.Text = "label";
            // 
            // textEdit1
            // 
            textEdit1.EditValue = null;
            textEdit1.Location = new System.Drawing.Point(75, 0);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            textEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            textEdit1.Size = new System.Drawing.Size(100, 20);
            textEdit1.TabIndex = 5;
            // 
            // DateTimeEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CausesValidation = false;
            Controls.Add(textEdit1);
            Controls.Add(label);
            Name = "DateTimeEdit";
            Size = new System.Drawing.Size(237, 20);
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #region Events

        /// <summary>
        /// The interface events forward to the control's own Enter and Leave, so interface
        /// subscribers get the same notifications as direct ones.
        /// </summary>
        event EventHandler IMeasurableEditor.Enter
        {
            add
            {
                Enter += value;
            }

            remove
            {
                Enter -= value;
            }
        }

        event EventHandler IMeasurableEditor.Leave
        {
            add
            {
                Leave += value;
            }

            remove
            {
                Leave -= value;
            }
        }

        #endregion
    }
}
