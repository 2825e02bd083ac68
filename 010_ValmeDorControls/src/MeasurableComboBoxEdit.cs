using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Units;

namespace ValmeDor.Controls
{
    /// <summary>
    /// A caption, a combo box and a unit label, as MeasurableTextEdit has them; the combo lists the
    /// standard values (DropDownItems) of the bound unit controller, in its current unit, and still
    /// takes any typed value.
    /// </summary>
    [ToolboxItem(true)]
    public class MeasurableComboBoxEdit : XtraUserControl, IMeasurableEditor
    {
        private readonly LabelControl _label = new LabelControl { AutoSizeMode = LabelAutoSizeMode.None, Location = new System.Drawing.Point(0, 3), Width = 100 };
        private readonly LabelControl _uomLabel = new LabelControl();
        private readonly MyComboBoxEdit _comboBoxEdit = new MyComboBoxEdit();
        private UomController _uomConverter;
        private string _captionText;
        private string _displayName;
        private string _nullValueText = "Required";
        private bool _isDataRequired;

        public MeasurableComboBoxEdit()
        {
            Height = 21;
            Controls.Add(_label);
            Controls.Add(_comboBoxEdit);
            Controls.Add(_uomLabel);
            NullValueText = _nullValueText;
            _uomLabel.Click += (s, e) =>
            {
                if (!AllowUomSwitching || UomConverter == null)
                    return;
                var dialog = new ConvertUomDialog(UomConverter.UnitOfMeasure);
                dialog.ShowDialog();
                if (dialog.Result == ConvertUomDialog.ConvertUomDialogResult.Convert)
                    UomConverter.SwitchUom(dialog.DesiredUom, true);
                else if (dialog.Result == ConvertUomDialog.ConvertUomDialogResult.Set)
                    UomConverter.SwitchUom(dialog.DesiredUom, false);
            };
            MouseWheelRedirector.Attach(_label);
            MouseWheelRedirector.Attach(_uomLabel);
            MouseWheelRedirector.Attach(this);
        }

        public MyComboBoxEdit Editor => _comboBoxEdit;

        public bool UseDataAnnotations { get; set; } = true;
        public bool AllowUomSwitching { get; set; } = true;
        public string Description { get; set; }
        public string ShortCaption { get; set; }
        public int EditorOffset { get; set; } = 100;
        public int EditorWidth { get; set; } = 100;

        [Bindable(true)]
        public string UomText
        {
            get { return _uomLabel.Text; }
            set { _uomLabel.Text = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                if (value != null)
                    CaptionText = value;
            }
        }

        public string CaptionText
        {
            get { return _captionText; }
            set
            {
                _captionText = value;
                _label.Text = !string.IsNullOrEmpty(ShortCaption) ? ShortCaption : _captionText;
            }
        }

        public string ToolTipText
        {
            get { return _comboBoxEdit.ToolTip; }
            set { _comboBoxEdit.ToolTip = value; }
        }

        [Bindable(true)]
        public bool IsReadOnly
        {
            get { return _comboBoxEdit.Properties.ReadOnly; }
            set { _comboBoxEdit.Properties.ReadOnly = value; }
        }

        public string FormatString
        {
            get { return _comboBoxEdit.Properties.DisplayFormat.FormatString; }
            set
            {
                _comboBoxEdit.Properties.DisplayFormat.FormatString = value;
                _comboBoxEdit.Properties.EditFormat.FormatString = value;
            }
        }

        public bool IsDataRequired
        {
            get { return _isDataRequired; }
            set
            {
                _isDataRequired = value;
                _comboBoxEdit.Properties.NullValuePromptShowForEmptyValue = value;
            }
        }

        [Bindable(true)]
        public string NullValueText
        {
            get { return _nullValueText; }
            set
            {
                _nullValueText = value;
                _comboBoxEdit.Properties.NullText = value;
                _comboBoxEdit.Properties.NullValuePrompt = value;
            }
        }

        /// <summary>The unit controller of the bound value; the combo lists its standard values.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        public UomController UomConverter
        {
            get { return _uomConverter; }
            set
            {
                if (_uomConverter != null)
                    _uomConverter.PropertyChanged -= OnUomChanged;
                _uomConverter = value;
                if (_uomConverter != null)
                    _uomConverter.PropertyChanged += OnUomChanged;
                FillItems();
            }
        }

        /// <summary>The standard values in the current unit; empty without a unit controller.</summary>
        public List<double> DropDownItems => UomConverter?.DropDownItems() ?? new List<double>();

        public void BindData(string fieldName, string fieldUomName, object datasource, bool includeXchangerSuiteValue = false)
        {
            BindData(fieldName, datasource, includeXchangerSuiteValue);
            if (fieldUomName != null)
                BindUom(fieldUomName, datasource);
        }

        public void BindData(string fieldName, object datasource, bool includeXchangerSuiteValue = false)
        {
            if (!(datasource is BindingSource) && UseDataAnnotations)
            {
                var attribute = ControlsCommon.GetAttributeFrom<DisplayAttribute>(datasource, fieldName);
                if (attribute != null)
                {
                    DisplayName = attribute.Name;
                    Description = attribute.Description;
                }
            }
            _comboBoxEdit.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            if (includeXchangerSuiteValue)
                _comboBoxEdit.DataBindings.Add("EvvotixValue", datasource, "XsProperties." + fieldName, true, DataSourceUpdateMode.Never);
        }

        public void BindUom(string fieldUomName, object datasource)
        {
            DataBindings.Add("UomText", datasource, fieldUomName + ".UnitOfMeasure", false, DataSourceUpdateMode.Never);
            DataBindings.Add("UomConverter", datasource, fieldUomName, false, DataSourceUpdateMode.Never);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _comboBoxEdit.Location = new System.Drawing.Point(EditorOffset, 0);
            _comboBoxEdit.Width = EditorWidth == 0 ? 100 : EditorWidth;
            _label.Width = Math.Max(0, EditorOffset - 4);
            _uomLabel.Location = new System.Drawing.Point(EditorOffset + _comboBoxEdit.Width + 6, 3);
        }

        private void OnUomChanged(object sender, PropertyChangedEventArgs e) => FillItems();

        private void FillItems()
        {
            _comboBoxEdit.Properties.Items.Clear();
            _comboBoxEdit.Properties.Items.AddRange(DropDownItems.Cast<object>().ToArray());
        }
    }
}
