using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace ValmeDor.View
{
    /// <summary>
    /// The main window's wait form: a caption and a description.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        private readonly Label _captionLabel = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _descriptionLabel = new Label { Dock = DockStyle.Fill };

        public WaitForm1()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(260, 80);
            Controls.Add(_descriptionLabel);
            Controls.Add(_captionLabel);
        }

        public override void SetCaption(string caption)
        {
            _captionLabel.Text = caption;
        }

        public override void SetDescription(string description)
        {
            _descriptionLabel.Text = description;
        }
    }
}
