using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// Edits the branding of a private-label viewer: the object's properties are changed in place.
    /// </summary>
    public class ViewerBrandingDialog : XtraUserControl
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public ViewerBrandingDialog()
        {
            Controls.Add(grid);
        }

        public ViewerObject Entity
        {
            get { return grid.SelectedObject as ViewerObject; }
            set { grid.SelectedObject = value; }
        }
    }
}
