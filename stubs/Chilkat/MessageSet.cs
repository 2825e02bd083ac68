// Stand-in for Chilkat, which no registry serves: a set of message UIDs in an IMAP mailbox. Reached behind the licence
// check (see Global), where it does its real work.
using System.Collections.Generic;

namespace Chilkat
{
    public class MessageSet
    {
        internal readonly List<int> Ids = new List<int>();

        public void InsertId(int id)
        {
            if (!Ids.Contains(id))
            {
                Ids.Add(id);
            }
        }
    }
}
