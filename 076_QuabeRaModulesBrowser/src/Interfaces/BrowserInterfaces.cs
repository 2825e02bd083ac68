/*
 * Declares the contracts behind the browser module. A control exposes a view model over a WebView2
 * core view with navigation, script execution, zoom and readiness events. The page variant adds
 * note and link controls and the link operations the commands call. The automation variant adds
 * script execution in a given frame.
 */
using System;
using System.Windows.Forms;

using Microsoft.Web.WebView2.Core;

using QuabeRa.Office.Browser;

using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Modules.Browser.Interfaces
{
    #region IBrowserControl

    public interface IBrowserControl : IDisposable
    {
        IBrowserWebViewModel WebViewModel { get; }
    }

    #endregion

    #region IBrowserWebPageViewModel

    /// <summary>
    /// The link members come in pairs that the commands use: IsLinkSelected gates RemoveLink, and
    /// HasLinks gates ClearLinks.
    /// </summary>
    public interface IBrowserWebPageViewModel : IBrowserWebViewModel, IModuleDetailViewModel
    {
        Control NoteControl { get; }

        void AddLink();
        bool IsLinkSelected { get; }
        void RemoveLink();
        void EditLink(BrowserPageLink link);

        bool HasLinks { get; }
        void ClearLinks();

        Control LinkControl { get; }
    }

    #endregion

    #region IBrowserWebViewModel

    public interface IBrowserWebViewModel
    { 
        Control WebView { get; }
        CoreWebView2 CoreView { get; }

        string Address { get; }
        string Title { get; }

        bool IsPageReady { get; }
        
        void Back();
        bool IsBackEnabled { get; }

        void Forward();
        bool IsForwardEnabled { get; }

        void Load(string url);
        void LoadHtml(string html);

        void Refresh();
        void Stop();

        void AddScriptToDocument(string script);
        void RunJavascript(string script);
        /// <summary>
        /// Unlike RunJavascript, which returns nothing, this returns a string for the given script.
        /// </summary>
        string GetJavascriptResponse(string script);

        void RegisterScriptObject(string name, object obj);

        void RunDevTools();

        void ZoomIn();
        void ZoomOut();

        event EventHandler PageIsReadyEvent;
        event EventHandler TitleChangedEvent;
        event EventHandler AddressChangedEvent;
        event EventHandler MouseDownEvent;
        event EventHandler LostFocusEvent;
        event EventHandler BrowserIsReadyEvent;
    }

    #endregion

    #region IAutomationBrowserControl

    public interface IAutomationBrowserControl : IDisposable
    {
        IAutomationBrowserViewModel WebViewModel { get; }
    }

    #endregion

    #region IAutomationBrowserViewModel

    public interface IAutomationBrowserViewModel : IBrowserWebViewModel
    {
        /// <summary>
        /// Takes the CoreWebView2Frame to run in, whereas RunJavascript on the base interface takes
        /// only the script.
        /// </summary>
        void RunFrameJavascript(string script, CoreWebView2Frame frame);
        event EventHandler FrameAddedEvent;
    }

    #endregion
}
