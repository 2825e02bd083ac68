using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Documents.Controls
{
    /// <summary>
    /// The web address of a video and whether viewers may change it, shown through the view model's dialog
    /// service.
    /// </summary>
    public class VideoUrlDialog : VideoDialog
    {
        private readonly CheckEdit editableCheck = new CheckEdit { Text = "Viewers may change the address", Dock = DockStyle.Bottom };

        public VideoUrlDialog()
        {
            Height = 76;
            Controls.Add(editableCheck);
        }

        public bool IsEditable
        {
            get { return editableCheck.Checked; }
            set { editableCheck.Checked = value; }
        }
    }
}
