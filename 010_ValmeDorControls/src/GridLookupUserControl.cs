/*
 * Labeled grid lookup editor that implements IMeasurableEditor. BindData takes the caption and
 * description from a DisplayAttribute on the bound property, then binds the null prompt and the
 * edited value to the data source. On first load the editor is placed by EditorOffset and
 * EditorWidth, and the control's height is adjusted for the DPI scale. The Enter and Leave events
 * of the interface forward to this control's own events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using ValmeDor.Units;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public partial class GridLookupUserControl : XtraUserControl, IMeasurableEditor
    {
        private string _propertyDisplayName, _nullValueText;
        public string Description { get; set; }

        public string DisplayName
        {
            get
            {
                return _propertyDisplayName;
            }

            // A null DisplayName is stored but leaves the current caption in place.
            set
            {
                _propertyDisplayName = value;
                if (value != null)
                {
                    CaptionText = value;
                }
            }
        }

        public string ToolTipText
        {
            get
            {
                return gridLookupEdit.ToolTip;
            }

            set
            {
                gridLookupEdit.ToolTip = value;
            }
        }

        [Bindable(true)]
        public UomController UomConverter { get; set; }

        public int EditorWidth { get; set; } = 100;
        public int EditorOffset { get; set; } = 80;

        private string _captionText;

        public string CaptionText
        {
            get { return _captionText; }
            set
            {
                _captionText = value;
                // In design mode an empty caption shows the first space-separated word of
                // ToString(), so the label is never blank on the designer surface.
                label.Text = string.IsNullOrEmpty(_captionText) && DesignMode
                    ? ToString().Split(' ').First()
                    : _captionText;
            }
        }

        [Bindable(true)]
        public bool IsReadOnly
        {
            get
            {
                return gridLookupEdit.Properties.ReadOnly;
            }
            set
            {
                gridLookupEdit.Properties.ReadOnly = value;
            }
        }

        public GridLookUpEdit Editor
        {
            get
            {
                return gridLookupEdit;
            }
        }

        public string FormatString
        {
            get
            {
                return gridLookupEdit.Properties.DisplayFormat.FormatString;
            }

            // One format string drives both the displayed and the edited text, keeping them the
            // same.
            set
            {
                gridLookupEdit.Properties.DisplayFormat.FormatString = value;
                gridLookupEdit.Properties.EditFormat.FormatString = value;
            }

        }

        public GridLookupUserControl()
        {
            InitializeComponent();

            SuspendLayout();
            MouseWheelRedirector.Attach(label);
            MouseWheelRedirector.Attach(this);
            ResumeLayout();
        }

        public void BindData(string fieldName, string nullValueFieldName, object datasource)
        {
            // Field name is the data member
            // On property changed
            if (!(datasource is BindingSource))
            {
                var att = ControlsCommon.GetAttributeFrom<System.ComponentModel.DataAnnotations.DisplayAttribute>(datasource, fieldName);
                DisplayName = att?.Name; // This is forcing the CaptionText assignment
                Description = att?.Description;
            }
            // The prompt text is read from the source but never written back; EditValue writes
            // back on every change, and a null field reaches the editor as an empty string.
            DataBindings.Add("NullValueText", datasource, nullValueFieldName, true, DataSourceUpdateMode.Never);
            gridLookupEdit.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
        }

        [Bindable(true)]
        public string NullValueText
        {
            get => _nullValueText; 
            set
            {
                _nullValueText = value;
                // Guards against the setter running while the editor field is still null.
                if (gridLookupEdit != null)
                {
                    gridLookupEdit.Properties.NullText = value;
                    gridLookupEdit.Properties.NullValuePrompt = value;
                }
            }
        }

        protected override void OnFirstLoad()
        {
            SuspendLayout();

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;

            // With the defaults the editor sits at x = 80 and is 100 wide; an EditorWidth of 0
            // also gives 100.
            Editor.Location = new Point(EditorOffset, 0);
            Editor.Width = EditorWidth == 0 ? 100 : EditorWidth;

            ResumeLayout();
            // Runs after layout resumes, so the parent is sized against the editor's final height.
            ControlsCommon.IncreaseEditorSizeForHighDPI(this, Editor);
        }

        /// <summary>
        /// Explicit interface events add and remove handlers on the control's own Enter and Leave
        /// events, so IMeasurableEditor users see this control's focus changes.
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
    }
}
