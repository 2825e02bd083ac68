/*
 * Extends the DevExpress label so that it renders into a printing system when it is exported as a
 * printable link. The constructor hooks mouse-wheel redirection and shows ampersands literally.
 * The printing system calls Initialize first, which keeps the IPrintingSystem reference. It then
 * calls CreateArea, which draws one text brick only for the "Detail" area. The remaining
 * IPrintable members offer no property editor or help, and accept or reject nothing.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Drawing;

namespace ValmeDor.Controls
{
	[ToolboxItem(true)]
	public class MyLabelControl : LabelControl, IPrintable
	{
		private IPrintingSystem ps;

		#region constructors
		public MyLabelControl() : base()
		{
			MouseWheelRedirector.Attach(this);

			// With mnemonics off, an ampersand in Text is shown as-is instead of underlining the
			// following character.
			this.UseMnemonic = false;
		}
		#endregion
		//Implementation of IPrintable interface

		#region IPrintable Members

		public void Initialize(IPrintingSystem ps, ILink link)
		{
			this.ps = ps;
		}

		public void Finalize(IPrintingSystem ps, DevExpress.XtraPrinting.ILink link)
		{
		}

		public void CreateArea(string areaName, IBrickGraphics graph)
		{
			// Headers, footers and any other area names get no bricks.
			if(areaName != "Detail")
				return;
			PageInfoBrick pb = new PageInfoBrick();
			TextBrick tb = new TextBrick();			
			tb.Text = this.Text;
			tb.ForeColor = this.ForeColor;
			tb.Padding = new PaddingInfo();
			tb.Font = this.Font;
			tb.HorzAlignment = this.Appearance.TextOptions.HAlignment;
			tb.VertAlignment = this.Appearance.TextOptions.VAlignment;
			tb.BackColor = this.BackColor;			
			tb.Sides =  BorderSide.None;
			tb.StringFormat = BrickStringFormat.Create(DevExpress.XtraPrinting.TextAlignment.TopLeft, false);		
	
            // The brick is always 620 units wide from the area origin, whatever the control's own
            // width; only its height follows the control.
            graph.DrawBrick(tb, new RectangleF(0, 0, 620, Height));
		}

		public bool HasPropertyEditor()
		{
			return false;
		}

		public UserControl PropertyEditorControl
		{
			get
			{
				return null;
			}
		}

		public bool CreatesIntersectedBricks
		{
			get
			{
				return false;
			}
		}

		public bool SupportsHelp()
		{
			return false;
		}

		public void ShowHelp()
		{
		}

		public void AcceptChanges()
		{
		}

		public void RejectChanges()
		{
		}
		#endregion
	}
}
