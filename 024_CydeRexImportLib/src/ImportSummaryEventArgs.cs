/*
 * Event data carrying a single summary message from an import.
 */
using System;

namespace CydeRex.ImportLib
{
    public class ImportSummaryEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
