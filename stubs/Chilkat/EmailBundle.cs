// Stand-in for Chilkat, which no registry serves: the e-mails read from a mailbox (POP3 or IMAP), in order, sortable
// by date. Reached behind the licence check (see Global), where it does its real work.
using System.Collections.Generic;
using System.Linq;

namespace Chilkat
{
    public class EmailBundle
    {
        internal List<Email> Emails = new List<Email>();

        public Email GetEmail(int index)
        {
            return index >= 0 && index < Emails.Count ? Emails[index] : null;
        }

        public int MessageCount
        {
            get { return Emails.Count; }
        }

        public void SortByDate(bool ascending)
        {
            Emails = ascending ? Emails.OrderBy(e => e.Message.Date).ToList() : Emails.OrderByDescending(e => e.Message.Date).ToList();
        }
    }
}
