using System;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Message raised while calculating values for one item, identified by its Upc.
    /// </summary>
    public class ImportCalculateEventArgs : EventArgs
    {
        public ImportEventTask Task { get; set; }
        public ImportWarningEventType Type { get; set; }
        public string Upc { get; set; }
        public string Message { get; set; }
        public bool OnlyOutputToFile { get; set; } //only write this to the output files doesn't show in GUI
    }
}
