// Stand-in for CefSharp, which no registry serves: the new title of the loaded page.
using System;

namespace CefSharp
{
    public class TitleChangedEventArgs : EventArgs
    {
        public TitleChangedEventArgs(string title)
        {
            Title = title;
        }

        public string Title { get; }
    }
}
