using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace ValmeDor.View
{
    /// <summary>
    /// Shows a report document.
    /// </summary>
    public class DocumentViewerForm : XtraForm
    {
        public RichEditControl richEditControl1 = new RichEditControl { Dock = DockStyle.Fill, ReadOnly = true };

        public DocumentViewerForm()
        {
            Text = "Report";
            Width = 900;
            Height = 700;
            Controls.Add(richEditControl1);
        }
    }
}
