using System.Windows.Forms;

namespace ValmeDor.View
{
    /// <summary>
    /// Picks a folder; FileName is the folder chosen.
    /// </summary>
    public class FolderSelectDialog
    {
        public string FileName { get; private set; }

        public bool ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                FileName = dialog.SelectedPath;
                return true;
            }
        }
    }
}
