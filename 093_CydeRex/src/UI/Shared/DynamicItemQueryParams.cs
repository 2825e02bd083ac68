/*
 * Bundles a filter string, chosen data-dictionary fields and store ids; both lists start empty, so
 * callers can add without null checks.
 */
using System.Collections.Generic;


namespace CydeRex.UI.Shared
{
    public class DynamicItemQueryParams
    {
        public string FilterString { get; set; }
        public List<DataDictionaryField> Fields { get; set; }
        public List<short> Stores { get; set; }

        public DynamicItemQueryParams()
        {
            Fields = new List<DataDictionaryField>();
            Stores = new List<short>();
        }
    }
}
