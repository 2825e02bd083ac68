using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// Edits the branding of a viewer offered for private label: the object's properties are changed in place.
    /// </summary>
    public class ViewerPlrBrandingDialog : XtraUserControl
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public ViewerPlrBrandingDialog()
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
