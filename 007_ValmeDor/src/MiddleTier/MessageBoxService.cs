using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// The program's message boxes, owned by the given window or else by the main window.
    /// </summary>
    public static class MessageBoxService
    {
        private const string Caption = "ValmeDor";

        public static Form ParentForm { get; set; }

        public static DialogResult ShowWarning(string message, IWin32Window owner = null)
        {
            return Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning, owner);
        }

        public static DialogResult Show(string message, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner = null)
        {
            return XtraMessageBox.Show(owner ?? ParentForm, message, Caption, buttons, icon);
        }

        /// <summary>
        /// Asks whether to open a file just written, and opens it with its program if so.
        /// </summary>
        public static void PromptOpenFile(string fileName)
        {
            if (Show("Do you want to open the file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                Process.Start(fileName);
            }
            catch (System.Exception ex)
            {
                ShowWarning("Unable to open the file.\n\n" + ex.Message);
            }
        }
    }
}
