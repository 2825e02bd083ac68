// Stand-in for DevExpress, which no registry serves: the drop-down form of an editor, a borderless WinForms form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form
    {
        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }
    }
}
