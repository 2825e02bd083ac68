// Stand-in for DevExpress, which no registry serves: the skinned open file dialog, shown as the WinForms one.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog : Component
    {
        public string Filter { get; set; }

        public string FileName { get; set; }

        public bool Multiselect { get; set; }

        public string[] FileNames { get; private set; } = new string[0];

        public DialogResult ShowDialog()
        {
            using (var dialog = new OpenFileDialog { Filter = Filter, FileName = FileName, Multiselect = Multiselect })
            {
                DialogResult result = dialog.ShowDialog();
                FileName = dialog.FileName;
                FileNames = dialog.FileNames;
                return result;
            }
        }
    }
}
