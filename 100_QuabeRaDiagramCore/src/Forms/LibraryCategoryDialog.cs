using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// The category of a library picture, shown through the view model's dialog service.
    /// </summary>
    public class LibraryCategoryDialog : XtraUserControl
    {
        private readonly TextEdit categoryEdit = new TextEdit { Dock = DockStyle.Top };

        public LibraryCategoryDialog()
        {
            Text = "Category";
            Width = 300;
            Height = 50;
            Controls.Add(categoryEdit);
            Controls.Add(new LabelControl { Text = "Category:", Dock = DockStyle.Top });
        }

        public string Category
        {
            get { return categoryEdit.Text; }
            set { categoryEdit.Text = value; }
        }
    }
}
