/*
 * Carries a titled list of UPCs for an item set recap report. It does not override equality.
 */
using WELVANIX.Framework;

namespace CydeRex.Hq.Args
{
    public class ItemSetRecapReportStartArgs : StartArgs
    {
        public ItemSetRecapReportStartArgs()
        {
            // The parameterless form gets an empty list and leaves UpcListTitle null.
            Upcs = new System.Collections.Generic.List<string>();
        }

        public ItemSetRecapReportStartArgs(System.Collections.Generic.List<string> upcs, string upcListName)
        {
            Upcs = upcs;
            UpcListTitle = upcListName;
        }

        public System.Collections.Generic.List<string> Upcs { get; set; }

        public string UpcListTitle { get; set; }
    }
}
