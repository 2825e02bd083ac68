using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Browser;

namespace QuabeRa.Diagram.Documents.Forms
{
    /// <summary>
    /// The research window: a browser beside the open project, for looking things up while editing.
    /// </summary>
    public class ResearchForm : XtraForm
    {
        public ResearchForm()
        {
            Text = "Research";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(900, 640);
            Controls.Add(new WebUrlControl { Dock = DockStyle.Fill });
        }
    }
}
