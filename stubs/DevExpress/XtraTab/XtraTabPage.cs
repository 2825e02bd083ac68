// Stand-in for DevExpress, which no registry serves: a page of a tab control, on the WinForms TabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }
}
