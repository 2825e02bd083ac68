/*
 * Abstracts the WinForms XAF application. It covers startup, the main form and splash image, model
 * editing, test and upgrade flags, restart and exit, and helpers that open detail, popup and list
 * views by type or by an object in an existing object space.
 */
using QuabeRa.Core.Interfaces;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// This interface abstracts the application
    /// </summary>
    public interface IApplication : IDisposable, IShowDialog
    {
        bool InitializeStartup();
        void StartApplication();
        WinApplication Application { get; }
        Form MainForm { get; }
        Image SplashImage { get; }
        bool Customizeable { get; }
        bool Test { get; set; }
        void ShowModel();
        void SaveModelChanges();
        bool IsTestMode();
        bool SoftwareUpgraded { get; set; }
        bool IsFormOpen(string title);
        bool ExitApp { get; set; }
        void RestartSoftware();
        string ApplicationName { get; }
        bool CanShare();
        // Show DetailView Form
        object ShowDetailView(Type objectType, string title = "");            
        object ShowDetailView(Type objectType, object key, string title = "");        
        void ShowDetailView(IObjectSpace os, object obj, string title = "");
        // Show DetailView Popup
        object ShowDetailPopup(Type objectType, string title = "", bool saveOnOk = true);
        object ShowDetailPopup(Type objectType, object key, string title = "", bool saveOnOk = true);
        object ShowDetailPopup(Type objectType, Action ok, Action cancel, string title = "", bool saveOnOk = true);
        object ShowDetailPopup(Type objectType, object key, Action ok, Action cancel, string title = "", bool saveOnOk = true);
        bool ShowDetailPopup(IObjectSpace os, object detailObject, string title = "", bool saveOnOk = true);
        void ShowDetailPopup(IObjectSpace os, object detailObject, Action ok, Action cancel, string title = "", bool saveOnOk = true);
        void ShowListView(Type objectType);
    }
}
