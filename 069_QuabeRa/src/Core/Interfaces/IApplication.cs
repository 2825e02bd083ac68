/*
 * Wraps the desktop host. It exposes the XAF WinApplication and the main WinForms Form, startup
 * and restart calls, test-mode flags, and a check for an open form by title. Because it extends
 * IDisposable, whoever owns it must dispose it.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.Core.Interfaces
{
    public interface IApplication : IDisposable, IShowDialog
    {
        Boolean InitializeStartup();
        void StartApplication();
        WinApplication Application { get; }
        Form MainForm { get; }
        String ImageLocation { get; }
        Boolean Customizeable { get; }
        Boolean Test { get; set; }
        void ShowModel();
        Boolean IsTestMode();
        Boolean IsFormOpen(String title);
        Boolean ExitApp { get; set; }
        void RestartSoftware();
        string ApplicationName { get; }
    }
}
