// Stand-in for DevExpress, which no registry serves: asks whether a data source row's node is shown; Visible and Handled give the answer.
using System;

namespace DevExpress.XtraTreeList
{
    public class CustomRowFilterEventArgs : EventArgs
    {
        public CustomRowFilterEventArgs(object row)
        {
            Row = row;
        }

        public object Row { get; }
        public bool Visible { get; set; } = true;
        public bool Handled { get; set; }
    }

    public delegate void CustomRowFilterEventHandler(object sender, CustomRowFilterEventArgs e);
}
