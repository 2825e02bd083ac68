// Stand-in for DevExpress, which no registry serves: a document of a view: the form it shows and the image of its tab.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument
    {
        public BaseDocument(Control control)
        {
            Control = control;
        }

        public Control Control { get; }
        public int ImageIndex { get; set; } = -1;
        public string Caption => Control?.Text;
    }
}
