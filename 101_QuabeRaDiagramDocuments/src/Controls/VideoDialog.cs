using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Documents.Controls
{
    /// <summary>
    /// The web address of a video, shown through the view model's dialog service.
    /// </summary>
    public class VideoDialog : XtraUserControl
    {
        private readonly TextEdit urlEdit = new TextEdit { Dock = DockStyle.Top };

        public VideoDialog()
        {
            Text = "Video";
            Width = 400;
            Height = 50;
            Controls.Add(urlEdit);
            Controls.Add(new LabelControl { Text = "Video address:", Dock = DockStyle.Top });
        }

        public string Url
        {
            get { return urlEdit.Text; }
            set { urlEdit.Text = value; }
        }
    }
}
