using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// Asks for the web address a shape links to.
    /// </summary>
    public class UrlForm : XtraForm
    {
        private readonly TextEdit urlEdit = new TextEdit { Dock = DockStyle.Top };

        public UrlForm()
        {
            Text = "Link";
            Width = 420;
            Height = 120;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(DialogButtons.Create(this));
            Controls.Add(urlEdit);
            Controls.Add(new LabelControl { Text = "Address:", Dock = DockStyle.Top });
        }

        public string Url
        {
            get { return urlEdit.Text; }
            set { urlEdit.Text = value; }
        }
    }
}
