// Stand-in for DevExpress, which no registry serves: the view that an application has just created.
using System;

namespace DevExpress.ExpressApp
{
    public class ViewCreatedEventArgs : EventArgs
    {
        public ViewCreatedEventArgs(View view)
        {
            View = view;
        }

        public View View { get; }
    }
}
