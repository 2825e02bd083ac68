// Stand-in for DevExpress, which no registry serves: the new path of a path editor.
using System;

namespace DevExpress.XtraEditors
{
    public class BreadCrumbPathChangedEventArgs : EventArgs
    {
        public BreadCrumbPathChangedEventArgs(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public delegate void BreadCrumbPathChangedEventHandler(object sender, BreadCrumbPathChangedEventArgs e);
}
