// Stand-in for DevExpress, which no registry serves: the skinned save file dialog, shown as the WinForms one.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraSaveFileDialog : Component
    {
        public string Filter { get; set; }

        public string FileName { get; set; }

        public System.Windows.Forms.FormStartPosition StartPosition { get; set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new SaveFileDialog { Filter = Filter, FileName = FileName })
            {
                DialogResult result = dialog.ShowDialog();
                FileName = dialog.FileName;
                return result;
            }
        }
    }
}
