/*
 * A DevExpress button editor whose button click opens a file dialog limited to .ico files and
 * stores the chosen path as the editor's value.
 */
using System.Windows.Forms;

namespace QuabeRa.Xtreme.Common.Controls
{
    public class IconControl : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// A single dialog instance is reused for every button click.
        /// </summary>
        readonly OpenFileDialog openFile = new OpenFileDialog();

        public IconControl() : base()
        {
            this.ButtonClick += IconSelectionEditor_ButtonClick;
        }

        private void IconSelectionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            openFile.Filter = "Icon File (*.ico)|*.ico";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed selection changes EditValue, so cancelling keeps the previous
                // path.
                EditValue = openFile.FileName;
            }
        }
    }
}
