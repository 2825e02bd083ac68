using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// The web address of a shape, shown through the view model's dialog service.
    /// </summary>
    public class UrlEditDialog : XtraUserControl
    {
        private readonly TextEdit urlEdit = new TextEdit { Dock = DockStyle.Top };

        public UrlEditDialog()
        {
            Text = "Link";
            Width = 400;
            Height = 50;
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
