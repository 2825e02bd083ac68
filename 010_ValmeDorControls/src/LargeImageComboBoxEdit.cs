/*
 * Combines a caption label and a MyImageComboBoxEdit into one labelled picker whose items can
 * carry large SVG images. Items come from the Add methods, and BindData connects the editor.
 * BindData reads a DisplayAttribute for the caption and binds EditValue two-way. On request it
 * also binds EvvotixValue one-way from an XsProperties path. NullValueText and IsDataRequired
 * control the prompt shown for empty values. The editor's position and width are applied in
 * OnFirstLoad, from EditorOffset and EditorWidth.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using ValmeDor.Calc.Enums;
using ValmeDor.Units;

namespace ValmeDor.Controls
{
	[ToolboxItem(true)]
	public partial class LargeImageComboBoxEdit : XtraUserControl, IMeasurableEditor
	{
		bool _isDataRequired = false;
		string _propertyDisplayName = null;
		string _nullValueText = null;
		string _captionText = null;

		/// <summary>
		/// Shared by every instance. It fills SmallImages with 1x1 images, so only the LargeImages
		/// set is visible.
		/// </summary>
		static readonly SvgImageCollection _blankSvgImages = new SvgImageCollection()
		{
			ImageSize = new System.Drawing.Size(1, 1)
		};

		public string ToolTipText
		{
			get => this.myComboBoxEdit1.ToolTip;
			set => this.myComboBoxEdit1.ToolTip = value;
		}

		public void AddEnumWithStringValues(params string[] values)
		{
			foreach (var enumMember in values)
			{
				this.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(enumMember, enumMember));
			}
		}

		/// <summary>
		/// The image index is the item count before the add, so the third item added (two present)
		/// uses image 2.
		/// </summary>
		public void AddEnumItem(System.Enum enumValue)
		{
			Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(enumValue.Description(), enumValue, Editor.Properties.Items.Count));
		}

		public void AddEnumItem(string description, string value, int imageIndex)
		{
			Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(description, value, imageIndex));
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Description { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DisplayName
		{
			get => _propertyDisplayName;
			// A null value leaves the caption as it was, so a missing attribute in BindData keeps
			// any caption already set.
			set
			{
				_propertyDisplayName = value;
				if (value != null)
				{
					CaptionText = value;
				}
			}
		}

		public SvgImageCollection SvgImageCollection
		{
			get => Editor.Properties.LargeImages as SvgImageCollection;

			set
			{
				Editor.Properties.LargeImages = value;
				Editor.Properties.SmallImages = _blankSvgImages;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(true)]
		public UomController UomConverter { get; set; }


		public int EditorWidth { get; set; } = 100;

		public int EditorOffset { get; set; } = 80;

		public string CaptionText
		{
			get => _captionText;
			set
			{
				_captionText = value;
				// With no caption, the designer shows the first space-separated token of
				// ToString() instead of a blank label.
				label.Text = string.IsNullOrEmpty(_captionText) && DesignMode ? ToString().Split(' ').First() : _captionText;
			}
		}
		[Bindable(true)]
		public bool IsReadOnly
		{
			get => myComboBoxEdit1.Properties.ReadOnly;
			set => myComboBoxEdit1.Properties.ReadOnly = value;
		}

		public DevExpress.XtraEditors.Controls.TextEditStyles TextEditorStyle
		{
			get => myComboBoxEdit1.Properties.TextEditStyle;
			set => myComboBoxEdit1.Properties.TextEditStyle = value;
		}


		public MyImageComboBoxEdit Editor => this.myComboBoxEdit1;



		void BindEvvotixValue(string fieldName, object datasource)
		{
			// "A.B" becomes "A.XsProperties.B" and "B" becomes "XsProperties.B"; for "A.B.C" only
			// the first two segments are kept. Mode Never means the source is read but never
			// written.
			if (fieldName.Contains("."))
			{
				string[] splits = fieldName.Split('.');
				fieldName = splits[0] + ".XsProperties." + splits[1];
				myComboBoxEdit1.DataBindings.Add("EvvotixValue", datasource, fieldName, true, System.Windows.Forms.DataSourceUpdateMode.Never);
			}
			else
			{
				myComboBoxEdit1.DataBindings.Add("EvvotixValue", datasource, "XsProperties." + fieldName, true, System.Windows.Forms.DataSourceUpdateMode.Never);
			}
		}

		public void BindData(string fieldName, object datasource, bool includeXchangerSuiteValue = false)
		{

			// The attribute lookup is skipped for a BindingSource, so caption and description must
			// then be set directly.
			if (!(datasource is BindingSource))
			{
				var attribute = ControlsCommon.GetAttributeFrom<System.ComponentModel.DataAnnotations.DisplayAttribute>(datasource, fieldName);
				this.DisplayName = attribute?.Name;
				this.Description = attribute?.Description;

			}

			// This updates the source on every property change. A null source value shows as an
			// empty string.
			myComboBoxEdit1.DataBindings.Add("EditValue", datasource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
			if (includeXchangerSuiteValue)
			{
				BindEvvotixValue(fieldName, datasource);
			}
		}

		public void BindData(string fieldName, string nullValueFieldName, object datasource, bool includeXchangerSuiteValue = false)
		{
			BindData(fieldName, datasource, includeXchangerSuiteValue);
			DataBindings.Add("NullValueText", datasource, nullValueFieldName, true);
			// Turns on the prompt for empty values, using the text bound just above.
			IsDataRequired = true;
		}

		public bool IsDataRequired
		{
			get => _isDataRequired;
			set
			{
				_isDataRequired = value;
				myComboBoxEdit1.Properties.NullValuePromptShowForEmptyValue = value;
			}
		}

		[Bindable(true)]
		public string NullValueText
		{
			get => _nullValueText;
			set
			{
				_nullValueText = value;
				// This guard skips the editor while the editor field is still null. Otherwise
				// ColorText runs again with the editor's current EvvotixValue after the text
				// changes.
				if (myComboBoxEdit1 != null)
				{
					myComboBoxEdit1.Properties.NullText = value;
					myComboBoxEdit1.Properties.NullValuePrompt = value;
					ControlsCommon.ColorText(this.Editor.EvvotixValue, this.Editor);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(true)]
		public object EvvotixValue
		{
			get => myComboBoxEdit1.EvvotixValue;
			set => myComboBoxEdit1.EvvotixValue = value;
		}


		protected override void OnFirstLoad()
		{
			base.OnFirstLoad();

			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;

			// Placement is done here rather than in the constructor, so offset and width set after
			// construction take effect. Changes made after the first load are ignored. A width of
			// 0 falls back to 100.
			this.Editor.Location = new System.Drawing.Point(EditorOffset, 0);
			this.Editor.Width = EditorWidth == 0 ? 100 : EditorWidth;
			this.ResumeLayout();

			// Runs after layout resumes, so it starts from the final position and width.
			this.IncreaseEditorSizeForHighDPI(this.Editor);
		}

		public LargeImageComboBoxEdit()
		{
			InitializeComponent();
			// Sets the default prompt text. That text appears for empty values only once
			// IsDataRequired is true.
			NullValueText = "Required";
			MouseWheelRedirector.Attach(label);
			MouseWheelRedirector.Attach(this);
		}

		/// <summary>
		/// These route the interface's Enter and Leave events to the control's own events.
		/// </summary>
		event EventHandler IMeasurableEditor.Enter { add => base.Enter += value; remove => this.Enter -= value; }
		event EventHandler IMeasurableEditor.Leave { add => base.Leave += value; remove => this.Leave -= value; }
	}

}
