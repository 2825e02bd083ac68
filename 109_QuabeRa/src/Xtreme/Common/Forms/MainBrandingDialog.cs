using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// Edits the branding of the viewer a professional edition shares (title, icon, help, splash, sharing): the object's properties are changed in place.
    /// </summary>
    public class MainBrandingDialog : XtraUserControl
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public MainBrandingDialog()
        {
            Controls.Add(grid);
        }

        public XtremeSoftwareObject Entity
        {
            get { return grid.SelectedObject as XtremeSoftwareObject; }
            set { grid.SelectedObject = value; }
        }
    }
}
