/*
 * Reports exceptions to the user in a DevExpress message box. When the user answers Yes, it asks
 * for a .txt path and appends the error there. The ShowError overloads differ only in the title or
 * text shown, and each hands the original exception to SaveException. SaveException writes through
 * SaveError in the same format ErrorHelper uses. A shared instance is created lazily and exposed
 * through Instance.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.ModuleBase.Helper
{
    [SingletonAttribute]
    public class ExceptionHelper : IExceptionHandler
    {
        #region Instance
        private static ExceptionHelper instance;
        /// <summary>
        /// Created on first read and reused on every later read.
        /// </summary>
        public static ExceptionHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ExceptionHelper();
                }
                return instance;
            }
        }
        #endregion

        public bool AnyExceptions => throw new NotSupportedException();

        public void ShowError(Exception ex)
        {
            if (XtraMessageBox.Show(ex.Message + Environment.NewLine + "Would you like to save whole error to text file?", "Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveException(ex);
            }
        }

        public void ShowError(Exception ex, string title)
        {
            if (XtraMessageBox.Show(ex.Message + Environment.NewLine + "Would you like to save whole error to text file?", title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveException(ex);
            }
        }

        /// <summary>
        /// The caller's message replaces ex.Message in the prompt, but the saved record still holds
        /// the exception's own message and stack trace.
        /// </summary>
        public void ShowError(Exception ex, string message, string title)
        {
            if (XtraMessageBox.Show(message + Environment.NewLine + "Would you like to save whole error to text file?", title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveException(ex);
            }

        }

        /// <summary>
        /// Any failure from the save dialog or the file write is caught and dropped, so reporting
        /// an error never raises a second one. Cancelling, or an empty file name, writes nothing.
        /// </summary>
        private void SaveException(Exception ex)
        {
            try
            {
                var saveFilter = "Text File|*.txt";
                using (XtraSaveFileDialog fileDialog = new XtraSaveFileDialog())
                {
                    fileDialog.Filter = saveFilter;
                    if (fileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(fileDialog.FileName))
                    {
                        SaveError(ex, fileDialog.FileName);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the file in append mode, so choosing an existing file adds to it rather than
        /// replacing it.
        /// </summary>
        public static void SaveError(Exception error, string filePath)
        {
            using (StreamWriter sw = new StreamWriter(filePath, true))
            {
                sw.WriteLine("Message :" + error.Message + "<br/>" + Environment.NewLine + "StackTrace :" + error.StackTrace + Environment.NewLine + "Date :" + DateTime.Now.ToString());
                sw.WriteLine(Environment.NewLine + "-----------------------------------------------------------------------------" + Environment.NewLine);
            }
        }

    }
}
