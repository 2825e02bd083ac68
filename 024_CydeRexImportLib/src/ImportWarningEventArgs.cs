/*
 * Event data for one import warning or validation error, tagged with task, type and optional Upc,
 * plus a SendToFileOnly flag.
 */
using System;

namespace CydeRex.ImportLib
{
    public class ImportWarningEventArgs : EventArgs
    {
        public ImportEventTask Task { get; set; }
        public ImportWarningEventType Type { get; set; }
        public string Upc { get; set; }
        public string Message { get; set; }

        public bool SendToFileOnly { get; set; }
    }
}
