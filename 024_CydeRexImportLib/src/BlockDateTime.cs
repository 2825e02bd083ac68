using System;

namespace CydeRex.ImportLib
{
    /// <summary>A date read from a field, and whether the field held one.</summary>
    public class BlockDateTime
    {
        public bool IsValid { get; set; }
        public DateTime DtVal { get; set; }
    }
}
