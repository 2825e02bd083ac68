/*
 * Toolbox control made of a caption label, a combo box editor and a unit label, exposing the
 * editor's tooltip, items, read-only state and values as its own properties. BindData binds the
 * editor's EditValue to a data source field and can also bind EvvotixValue one-way from a nested
 * XsProperties path. The second overload also binds NullValueText and marks the field required, so
 * an empty editor shows the prompt. At first load, the editor and unit label are placed using
 * EditorOffset and EditorWidth.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.Controls
{
	[ToolboxItem(true)]
	public class UnitlessComboBoxEdit : XtraUserControl, IMeasurableEditor
	{
		private bool _isDataRequired;

		private string _propertyDisplayName;
		private string _nullValueText;
		private string _captionText;

		private IContainer components;
		private LabelControl label;
		private LabelControl uomLabel;
		private MyComboBoxEdit myComboBoxEdit1;

		public string ToolTipText
		{
			get
			{
				return this.myComboBoxEdit1.ToolTip;
			}
			set
			{
				this.myComboBoxEdit1.ToolTip = value;
			}
		}

		public void SetItems(params object[] items)
		{
			this.myComboBoxEdit1.Properties.Items.AddRange(items);
		}

		public string Description { get; set; }

		public string DisplayName
		{
			get
			{
				return this._propertyDisplayName;
			}
			set
			{
				this._propertyDisplayName = value;
				// A null display name keeps the current caption.
				if (value != null)
					this.CaptionText = value;
			}
		}

		public string ShortCaptionText { get; set; }

		public string CaptionText
		{
			get
			{
				return this._captionText;
			}
			set
			{
				this._captionText = value;
				// ShortCaptionText, when set, wins over the caption. With an empty caption in
				// design mode, the label shows the first space-separated word of ToString().
				// ShortCaptionText takes effect only when CaptionText is assigned afterwards.
				this.label.Text = !string.IsNullOrEmpty(this.ShortCaptionText) ? this.ShortCaptionText : (string.IsNullOrEmpty(this._captionText) && this.DesignMode ? this.ToString().Split(new char[1]
				{
			' '
				}).First<string>() : this._captionText);
			}
		}

		public string UomText
		{
			get
			{
				return this.uomLabel.Text;
			}
			set
			{
				this.uomLabel.Text = value;
			}
		}

		[Bindable(true)]
		public bool IsReadOnly
		{
			get
			{
				return this.myComboBoxEdit1.Properties.ReadOnly;
			}
			set
			{
				this.myComboBoxEdit1.Properties.ReadOnly = value;
			}
		}

		public DevExpress.XtraEditors.Controls.TextEditStyles TextEditorStyle
		{
			get
			{
				return this.myComboBoxEdit1.Properties.TextEditStyle;
			}
			set
			{
				this.myComboBoxEdit1.Properties.TextEditStyle = value;
			}
		}

		public MyComboBoxEdit Editor
		{
			get
			{
				return this.myComboBoxEdit1;
			}
		}

		private void BindHtriValue(string fieldName, object datasource)
		{
			// "Pump.Flow" becomes "Pump.XsProperties.Flow" and "Flow" becomes "XsProperties.Flow".
			// Only the first two segments are used, so "A.B.C" becomes "A.XsProperties.B". With
			// DataSourceUpdateMode.Never, the value only flows from the source to the editor.
			if (fieldName.Contains("."))
			{
				string[] strArray = fieldName.Split(new char[1] { '.' });
				fieldName = strArray[0] + ".XsProperties." + strArray[1];
				this.myComboBoxEdit1.DataBindings.Add("EvvotixValue", datasource, fieldName, true, DataSourceUpdateMode.Never);
			}
			else
				this.myComboBoxEdit1.DataBindings.Add("EvvotixValue", datasource, "XsProperties." + fieldName, true, DataSourceUpdateMode.Never);
		}

		public void BindData(
			string fieldName,
			object datasource,
			bool includeXchangerSuiteValue = false)
		{
			// The Display attribute is read only for plain data sources. For a BindingSource, the
			// caption and description keep their current values.
			if (!(datasource is BindingSource))
			{
				DisplayAttribute attributeFrom = ControlsCommon.GetAttributeFrom<DisplayAttribute>(datasource, fieldName);
				this.DisplayName = attributeFrom?.Name;
				this.Description = attributeFrom?.Description;
			}
			// A null source value is shown as an empty string, and edits are written back on every
			// property change.
			this.myComboBoxEdit1.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			if (!includeXchangerSuiteValue)
				return;
			this.BindHtriValue(fieldName, datasource);
		}

		public void BindData(
						  string fieldName,
						  string nullValueFieldName,
						  object datasource,
						  bool includeXchangerSuiteValue = false)
		{
			this.BindData(fieldName, datasource, includeXchangerSuiteValue);
			// This binding targets the user control itself, so the prompt text follows the source
			// field.
			this.DataBindings.Add("NullValueText", datasource, nullValueFieldName, true);
			this.IsDataRequired = true;
		}

		public bool IsDataRequired
		{
			get
			{
				return this._isDataRequired;
			}
			set
			{
				this._isDataRequired = value;
				// Makes the prompt appear for an empty value as well as for null.
				this.myComboBoxEdit1.Properties.NullValuePromptShowForEmptyValue = value;
			}
		}

		[Bindable(true)]
		public string NullValueText
		{
			get
			{
				return this._nullValueText;
			}
			set
			{
				// Kept in the field so the getter still returns it before the editor exists.
				this._nullValueText = value;
				// Setting this before InitializeComponent only stores the value.
				if (this.myComboBoxEdit1 == null)
					return;
				this.myComboBoxEdit1.Properties.NullText = value;
				this.myComboBoxEdit1.Properties.NullValuePrompt = value;
			}
		}

		[Bindable(true)]
		public object EvvotixValue
		{
			get
			{
				return this.myComboBoxEdit1.EvvotixValue;
			}
			set
			{
				this.myComboBoxEdit1.EvvotixValue = value;
			}
		}

		public int EditorOffset { get; set; }

		protected override void OnFirstLoad()
		{
			base.OnFirstLoad();
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Editor.Location = new Point(this.EditorOffset, 0);
			// A width of 0 falls back to 100.
			this.Editor.Width = this.EditorWidth == 0 ? 100 : this.EditorWidth;
			// The unit label goes 106 pixels after the editor's start, which leaves a 6-pixel gap
			// at the default width of 100. This position does not change with EditorWidth.
			this.uomLabel.Location = new Point(this.EditorOffset + 106, 3);
			this.ResumeLayout();
			// Runs after ResumeLayout so the DPI adjustment starts from the final layout.
			ControlsCommon.IncreaseEditorSizeForHighDPI(this, this.Editor);
		}

		public int EditorWidth { get; set; } = 100;

		public UnitlessComboBoxEdit()
		{
			this.InitializeComponent();
			// Set after InitializeComponent so the prompt reaches the editor rather than only
			// being stored.
			this.NullValueText = "Required";
			MouseWheelRedirector.Attach(this.label);
			MouseWheelRedirector.Attach(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label = new LabelControl();
			this.uomLabel = new LabelControl();
			this.myComboBoxEdit1 = new MyComboBoxEdit();
			this.myComboBoxEdit1.Properties.BeginInit();
			this.SuspendLayout();
			this.label.Location = new Point(0, 3);
			this.label.Name = "label";
			this.label.Size = new Size(22, 13);
			this.label.TabIndex = 0;
			this.label.Text = "label";
			this.uomLabel.Location = new Point(199, 3);
			this.uomLabel.Name = "uomLabel";
			this.uomLabel.Size = new Size(0, 13);
			this.uomLabel.TabIndex = 4;
			this.myComboBoxEdit1.EvvotixValue = null;
			this.myComboBoxEdit1.Location = new Point(93, 0);
			this.myComboBoxEdit1.MaxValue = new double?();
			this.myComboBoxEdit1.MinValue = new double?();
			this.myComboBoxEdit1.Name = "myComboBoxEdit1";
			this.myComboBoxEdit1.Properties.AllowFocused = false;
			this.myComboBoxEdit1.Properties.Appearance.Options.UseTextOptions = true;
			this.myComboBoxEdit1.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.myComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.myComboBoxEdit1.Properties.DisplayFormat.FormatString = "###0.####";
			this.myComboBoxEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.myComboBoxEdit1.Properties.EditFormat.FormatString = "###0.####";
			this.myComboBoxEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.myComboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.myComboBoxEdit1.Size = new Size(100, 20);
			this.myComboBoxEdit1.TabIndex = 3;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.CausesValidation = false;
			this.Controls.Add(this.myComboBoxEdit1);
			this.Controls.Add(this.uomLabel);
			this.Controls.Add(this.label);
			this.Name = "UnitlessComboBoxEdit";
			this.Size = new Size(236, 20);
			this.myComboBoxEdit1.Properties.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Explicit interface events forward to the control's own Enter and Leave, so subscribers
		/// get the user control's focus events.
		/// </summary>
		event EventHandler IMeasurableEditor.Enter
		{
			add
			{
				this.Enter += value;
			}
			remove
			{
				this.Enter -= value;
			}
		}

		event EventHandler IMeasurableEditor.Leave
		{
			add
			{
				this.Leave += value;
			}
			remove
			{
				this.Leave -= value;
			}
		}
	}
}
