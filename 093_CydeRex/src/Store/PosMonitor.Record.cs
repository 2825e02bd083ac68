using System;

namespace CydeRex.Store
{
    public partial class PosMonitor
    {
        /// <summary>
        /// One error message of the monitor's log, as a row of its table holds it.
        /// </summary>
        private class Record
        {
            public DateTime MessageTime { get; set; }
            public string MessageText { get; set; }
            public int ForeColorArgb { get; set; }
            public int BackColorArgb { get; set; }
        }
    }
}
