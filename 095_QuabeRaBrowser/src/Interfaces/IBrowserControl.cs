using System;

namespace QuabeRa.Browser.Interfaces
{
    /// <summary>
    /// An embedded browser: its address and title, navigation and page events.
    /// </summary>
    public interface IBrowserControl
    {
        event EventHandler PageIsReadyEvent;
        event EventHandler TitleChangedEvent;
        event EventHandler AddressChangedEvent;

        string Address { get; }
        string Title { get; }

        void BrowserLoad(string url);
        void BrowserBack();
        void BrowserForward();
        void BrowserRefresh();
        void BrowserStop();
    }
}
