/*
 * Event payload holding an integer TagId and a Upc string, both freely settable.
 */
using System;

#pragma warning disable 1591

namespace CydeRex.Shared
{
    public class ProudctGroupQuickAddEventArgs : EventArgs
    {
        public int TagId { get; set; }

        public string Upc { get; set; }
    }    
}
