// Stand-in for Chilkat, which no registry serves: a list of strings (the file-name patterns that Zip.SetExclusions
// takes, the POP3 UIDLs that MailMan.GetUidls gives and MailMan.DeleteMultiple takes). The QuabeRa proxies reach it only
// behind their refused Global.UnlockBundle.
using System.Collections.Generic;

namespace Chilkat
{
    public class StringArray
    {
        internal List<string> Items { get; } = new List<string>();

        public bool Append(string str)
        {
            Items.Add(str);
            return true;
        }
    }
}
