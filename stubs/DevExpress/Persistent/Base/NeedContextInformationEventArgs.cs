// Stand-in for DevExpress, which no registry serves: the context a trace entry is written with.
using System;

namespace DevExpress.Persistent.Base
{
    public class NeedContextInformationEventArgs : EventArgs
    {
        public string ContextInformation { get; set; }
    }
}
