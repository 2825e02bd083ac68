/*
 * Reports exceptions to the user through a Yes/No message box and, if the user agrees, appends the
 * exception's message, stack trace and current local time to a .txt file the user picks. The three
 * ShowError overloads differ only in caption and shown text, and each goes through SaveException,
 * which runs the save dialog and calls the static SaveError. One lazily created instance is
 * exposed through Instance.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.Core.Helper
{
    [Singleton]
    public class ExceptionHelper : IExceptionHandler
    {
        private static ExceptionHelper instance;
        public static ExceptionHelper Instance
        {
            get
            {
                // Created on the first read of Instance; later reads return that same object.
                if (instance == null)
                {
                    instance = new ExceptionHelper();
                }
                return instance;
            }
        }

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

        public void ShowError(Exception ex, string message, string title)
        {
            // Shows the caller's message instead of ex.Message, but the saved text still comes
            // from ex.
            if (XtraMessageBox.Show(message + Environment.NewLine + "Would you like to save whole error to text file?", title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SaveException(ex);
            }
        }

        private void SaveException(Exception ex)
        {
            // Any exception from the dialog or the write is caught and dropped, so a failed save
            // shows the user nothing.
            try
            {
                string filter = "Text File|*.txt";
                using (SaveFileDialog sf = new SaveFileDialog())
                {
                    sf.Filter = filter;
                    // Cancelling the dialog or an empty file name skips the write.
                    if (sf.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sf.FileName))
                    {
                        SaveError(ex, sf.FileName);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public static void SaveError(Exception error, string filePath)
        {
            // The true argument appends, so repeated saves to one file stack entries, each ended
            // by the dashed separator.
            using (StreamWriter w = new StreamWriter(filePath, true))
            {
                w.WriteLine("Message :" + error.Message + "<br/>" + Environment.NewLine + "StackTrace :" + error.StackTrace
                   + Environment.NewLine + "Date :" + DateTime.Now.ToString());
                w.WriteLine(Environment.NewLine + "-----------------------------------------------------------------------------" + Environment.NewLine);
            }
        }

    }
}
