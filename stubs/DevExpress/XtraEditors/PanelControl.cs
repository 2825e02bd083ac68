// Stand-in for DevExpress, which no registry serves: a panel; its border style is shown through the WinForms panel's border, its content image painted at its alignment.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        private System.Drawing.Image _contentImage;
        private System.Drawing.ContentAlignment _contentImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;

        /// <summary>An image painted inside the panel at ContentImageAlignment.</summary>
        public System.Drawing.Image ContentImage
        {
            get { return _contentImage; }
            set { _contentImage = value; Invalidate(); }
        }

        public System.Drawing.ContentAlignment ContentImageAlignment
        {
            get { return _contentImageAlignment; }
            set { _contentImageAlignment = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_contentImage == null) return;
            var a = (int)_contentImageAlignment;
            int x = (a & 0x111) != 0 ? 0 : (a & 0x222) != 0 ? (ClientSize.Width - _contentImage.Width) / 2 : ClientSize.Width - _contentImage.Width;
            int y = a < 0x10 ? 0 : a < 0x100 ? (ClientSize.Height - _contentImage.Height) / 2 : ClientSize.Height - _contentImage.Height;
            e.Graphics.DrawImage(_contentImage, x, y, _contentImage.Width, _contentImage.Height);
        }

        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }
}
