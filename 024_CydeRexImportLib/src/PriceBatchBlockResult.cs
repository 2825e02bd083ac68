using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class PriceBatchBlockResult
    {
        public Boolean HeaderInserted { get; set; } = false;
        public Int32 ItemsAdded { get; set; } = 0;
        public Int32 ItemDeleted { get; set; } = 0;
        public Int32 ItemsSkipped { get; set; } = 0;
        public List<ImportWarningEventArgs> Warnings { get; set; } = new List<ImportWarningEventArgs>();
        public List<String> Summary { get; set; } = new List<String>();
    }
}
