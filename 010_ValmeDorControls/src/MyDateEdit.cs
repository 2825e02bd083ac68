using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace ValmeDor.Controls
{
	[ToolboxItem(true)]
	public class MyDateEdit : DateEdit
	{
		public MyDateEdit() : base()
		{
			MouseWheelRedirector.Attach(this);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlsCommon.PaintEditorWithFocusRectangle(e, this);
		}
	}
}
