// Stand-in for DevExpress, which no registry serves: a tab of a tabbed view.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        public Document(Control control) : base(control)
        {
        }
    }
}
