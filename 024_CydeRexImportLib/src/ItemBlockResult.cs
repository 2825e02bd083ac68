/*
 * Records what happened to a single item block: inserted, updated and deleted flags plus any
 * warnings raised.
 */
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class ItemBlockResult
    {
        public bool Inserted { get; set; }
        public bool Updated { get; set; }
        public bool Deleted { get; set; }
        public List<ImportWarningEventArgs> Warnings { get; set; }

        /// <summary>
        /// Warnings starts as an empty list, ready for appending.
        /// </summary>
        public ItemBlockResult()
        {
            Warnings = new List<ImportWarningEventArgs>();
        }
    }
}
