// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: what a LinkLabel2 hands its LinkClicked handlers.
using System;

namespace OpenNETCF.Windows.Forms
{
    public class LinkLabel2LinkClickedEventArgs : EventArgs
    {
        public LinkLabel2LinkClickedEventArgs(object linkData)
        {
            LinkData = linkData;
        }

        public object LinkData { get; private set; }
    }
}
