using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace ValmeDor.Controls
{
	[UserRepositoryItem("RegisterMyComboBoxEdit")]
	public class RepositoryItemMyComboBoxEdit : RepositoryItemComboBox
	{
		public const string CustomEditName = "MyComboBoxEdit";

		static RepositoryItemMyComboBoxEdit()
		{
			RegisterMyComboBoxEdit();
		}

		public RepositoryItemMyComboBoxEdit() { }

		public override string EditorTypeName
		{
			get
			{
				return CustomEditName;
			}
		}

		public static void RegisterMyComboBoxEdit()
		{
			Image img = null;
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
				typeof(MyComboBoxEdit), typeof(RepositoryItemMyComboBoxEdit), typeof(MyComboBoxEditViewInfo),
				new ButtonEditPainter(), true, img));
		}
	}

	[ToolboxItem(true)]
	public class MyComboBoxEdit : ComboBoxEdit
	{
		public double? MinValue { get; set; }
		public double? MaxValue { get; set; }

		private object _htriValue = null;

		[Bindable(true)]
		public object EvvotixValue
		{
			get { return _htriValue; }
			set
			{
				if (_htriValue == value)
					return;
				_htriValue = value;
				ControlsCommon.ColorText(_htriValue, this);
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (Enabled)
				ControlsCommon.ColorText(_htriValue, this);
		}

		static MyComboBoxEdit()
		{
			RepositoryItemMyComboBoxEdit.RegisterMyComboBoxEdit();
		}

		public MyComboBoxEdit() : base()
		{
			MouseWheelRedirector.Attach(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMyComboBoxEdit Properties
		{
			get
			{
				return base.Properties as RepositoryItemMyComboBoxEdit;
			}
		}

		public override string EditorTypeName
		{
			get { return RepositoryItemMyComboBoxEdit.CustomEditName; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlsCommon.PaintEditorWithFocusRectangle(e, this);
		}

		protected override void OnEditValueChanged()
		{
			ControlsCommon.ColorText(_htriValue, this);
			base.OnEditValueChanged();
		}
	}

	public class MyComboBoxEditViewInfo : ComboBoxViewInfo
	{
		public MyComboBoxEditViewInfo(RepositoryItem item) : base(item)
		{
		}
	}
}
