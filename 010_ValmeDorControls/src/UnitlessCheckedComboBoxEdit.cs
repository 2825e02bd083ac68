/*
 * Combines a caption label, a CheckedComboBoxEdit and a trailing unit label into one labelled
 * multi-select control. SetItems fills the items. BindData reads a DisplayAttribute for the
 * caption and binds EditValue two-way. On request it also binds EvvotixValue one-way from an
 * XsProperties path. NullValueText and IsDataRequired set the prompt for empty values. Positions
 * are applied in OnFirstLoad from EditorOffset and EditorWidth.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using DevExpress.XtraEditors;

namespace ValmeDor.Controls
{
	[ToolboxItem(true)]
	public partial class UnitlessCheckedComboBoxEdit : XtraUserControl, IMeasurableEditor
	{
		bool _isDataRequired   = false;
		string _propertyDisplayName  = null;
		string _nullValueText        = null;
		string _captionText          = null;

		public string ToolTipText
		{
			get => this.myCheckedComboBoxEdit1.ToolTip;
			set => this.myCheckedComboBoxEdit1.ToolTip = value;
		}

		public void SetItems(params object[] items)
		{
			// AddRange appends without clearing, so repeated calls add to the items already there.
			this.myCheckedComboBoxEdit1.Properties.Items.AddRange(items);
		}

		public string Description { get; set; }

		public string DisplayName
		{
			get => _propertyDisplayName;
			set
			{
				_propertyDisplayName = value;
				// A null value keeps the existing caption, so BindData does not blank it when no
				// attribute is found.
				if (value != null)
				{
					CaptionText = value;
				}
			}
		}

		public string CaptionText
		{
			get => _captionText;
			set
			{
				_captionText = value;
				// With no caption, the designer shows the first space-separated token of
				// ToString().
				label.Text = string.IsNullOrEmpty(_captionText) && DesignMode ? ToString().Split(' ').First() : _captionText;
			}
		}

		public string UomText
		{
			get => this.uomLabel.Text;
			set => this.uomLabel.Text = value;
		}
		[Bindable(true)]
		public bool IsReadOnly
		{
			get => myCheckedComboBoxEdit1.Properties.ReadOnly;
			set => myCheckedComboBoxEdit1.Properties.ReadOnly = value;
		}

		public int EditorWidth { get; set; } = 100;
		public int EditorOffset { get; set; } = 100;

		public DevExpress.XtraEditors.Controls.TextEditStyles TextEditorStyle
		{
			get => myCheckedComboBoxEdit1.Properties.TextEditStyle;
			set => myCheckedComboBoxEdit1.Properties.TextEditStyle = value;
		}


		public CheckedComboBoxEdit Editor => this.myCheckedComboBoxEdit1;

		void BindEvvotixValue(string fieldName, object datasource)
		{
			// "A.B" maps to "A.XsProperties.B" and "B" to "XsProperties.B"; further segments are
			// dropped. Mode Never keeps the source unwritten.
			if (fieldName.Contains("."))
			{
				string[] splits = fieldName.Split('.');
				fieldName = splits[0] + ".XsProperties." + splits[1];
				myCheckedComboBoxEdit1.DataBindings.Add("EvvotixValue", datasource, fieldName, true, DataSourceUpdateMode.Never);
			}
			else
			{
				myCheckedComboBoxEdit1.DataBindings.Add("EvvotixValue", datasource, "XsProperties." + fieldName, true, DataSourceUpdateMode.Never);
			}
		}

		public void BindData(string fieldName, object datasource, bool includeXchangerSuiteValue = false)
		{
			// A BindingSource skips the attribute lookup, so the caption keeps whatever was set
			// before.
			if (!(datasource is BindingSource))
			{
				var attribute = ControlsCommon.GetAttributeFrom<System.ComponentModel.DataAnnotations.DisplayAttribute>(datasource, fieldName);
				this.DisplayName = attribute?.Name;
				this.Description = attribute?.Description;

			}

			// The source is written on each property change. A null source value displays as an
			// empty string.
			myCheckedComboBoxEdit1.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			if (includeXchangerSuiteValue)
			{
				BindEvvotixValue(fieldName, datasource);
			}
			
		}

		public void BindData(string fieldName, string nullValueFieldName, object datasource, bool includeXchangerSuiteValue = false)
		{
			BindData(fieldName, datasource, includeXchangerSuiteValue);
			this.DataBindings.Add("NullValueText", datasource, nullValueFieldName, true);
			// Enables the prompt for empty values, using the text bound just above.
			IsDataRequired = true;
		}

		public bool IsDataRequired
		{
			get => _isDataRequired;
			set
			{
				_isDataRequired = value;
				myCheckedComboBoxEdit1.Properties.NullValuePromptShowForEmptyValue = value;
			}
		}

		[Bindable(true)]
		public string NullValueText
		{
			get => _nullValueText;
			set
			{
				_nullValueText = value;
				// Updates both the null text and the prompt once the editor field exists.
				if (myCheckedComboBoxEdit1 != null)
				{
					myCheckedComboBoxEdit1.Properties.NullText = value;
					myCheckedComboBoxEdit1.Properties.NullValuePrompt = value;
				}
			}
		}


		protected override void OnFirstLoad()
		{
			base.OnFirstLoad();

			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;

			// Only the offset moves the unit label. With the default offset of 100 and width of
			// 100, the editor spans 100 to 200 and the label starts at 206. A width of 0 falls
			// back to 100.
			this.Editor.Location = new System.Drawing.Point(EditorOffset, 0);
			this.Editor.Width = EditorWidth == 0 ? 100 : EditorWidth;
			this.uomLabel.Location = new System.Drawing.Point(EditorOffset + 106, 3);
			this.ResumeLayout();

			// Runs after layout resumes, from the final editor bounds.
			this.IncreaseEditorSizeForHighDPI(this.Editor);
		}



		public UnitlessCheckedComboBoxEdit()
		{
			InitializeComponent();
			this.NullValueText = "Required";
			MouseWheelRedirector.Attach(label);
			MouseWheelRedirector.Attach(this);
		}


		/// <summary>
		/// These forward the interface's Enter and Leave events to the control's own events.
		/// </summary>
		event EventHandler IMeasurableEditor.Enter { add => base.Enter += value; remove => this.Enter -= value; }
		event EventHandler IMeasurableEditor.Leave { add => base.Leave += value; remove => this.Leave -= value; }
	}
}
