/*
 * Handles the POP3 side of the MailMan wrapper. It maps Host, UserName, Password and Ssl onto
 * MailMan's POP3 settings and offers counting, downloading and deleting. Downloads use CopyMail,
 * which fetches the messages and leaves them on the server, and each Chilkat Email is wrapped in
 * an EmailMessage inside an EmailCollection. Deletes go back through the same MailMan, either per
 * wrapped Email or through the server's UIDL list.
 */
using System;
using Chilkat;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Proxies
{
    public class Pop3Account : ProxieAccountBase
    {
        public Pop3Account()
        {

        }

        public string Host
        {
            set { this.account.MailHost = value; }
            get { return this.account.MailHost; }
        }

        public string UserName
        {
            set { this.account.PopUsername = value; }
            get { return this.account.PopUsername; }
        }

        public string Password
        {
            set { this.account.PopPassword = value; }
            get { return this.account.PopPassword; }
        }

        public bool Ssl
        {
            get { return this.account.PopSsl; }
            set { this.account.PopSsl = value; }
        }

        public bool IsConnected
        {
            get { return this.account.IsPop3Connected; }
        }

        public int EmailCount()
        {
            return this.account.GetMailboxCount();
        }

        public EmailCollection GetAllEmails()
        {
            EmailBundle bundle = this.account.CopyMail();
            return SetCollection(bundle);
        }

        public EmailCollection GetEmailsByDate(DateTime date)
        {
            // This method checks the bundle for null itself because, unlike GetAllEmails, it does
            // not go through SetCollection.
            EmailBundle bundle = this.account.CopyMail();
            if (bundle == null)
            {
                return null;
            }
            EmailBundle tempBundle = new EmailBundle();
            // The false argument sorts newest first. The loop stops at the first message older
            // than date, so the result holds only messages dated at or after it. For example, with
            // messages from the 5th, 3rd and 1st and a cutoff on the 2nd, the 5th and 3rd are
            // added and the loop breaks at the 1st.
            bundle.SortByDate(false);
            EmailCollection collection = new EmailCollection();
            for (int i = 0; i <= bundle.MessageCount - 1; i++)
            {
                Email email = bundle.GetEmail(i);
                // The true argument gives the email's date in local time, and that local value is
                // what is compared with date.
                DateTime emailDate = email.GetDt().GetAsTimestamp(true).ToDateTime();
                if (emailDate < date)
                {
                    break;
                }
                collection.Add(new EmailMessage(email));
            }
            return collection;
        }

        /// <summary>
        /// Returns null when there is no bundle. Otherwise it returns a collection with one
        /// EmailMessage per message, in bundle order.
        /// </summary>
        private EmailCollection SetCollection(EmailBundle bundle)
        {
            if (bundle == null)
            {
                return null;
            }
            EmailCollection c = new EmailCollection();
            for (int i = 0; i <= bundle.MessageCount - 1; i++)
            {
                Email email = bundle.GetEmail(i);
                c.Add(new EmailMessage(email));
            }
            return c;
        }

        public bool DeleteEmail(EmailMessage email)
        {
            return this.account.DeleteEmail((Email)email.EmailProxy);
        }

        /// <summary>
        /// Each delete result is discarded. The passed collection is cleared afterwards even if
        /// some of the deletes failed.
        /// </summary>
        public void DeleteEmails(EmailCollection emails)
        {
            foreach (EmailMessage item in emails)
            {
                DeleteEmail(item);
            }
            emails.Clear();
        }

        /// <summary>
        /// Only the UIDL list is fetched, and every message it names is then deleted in one
        /// DeleteMultiple call. No message content is downloaded.
        /// </summary>
        public bool GetAndDeleteAllEmails()
        {
            StringArray array = this.account.GetUidls();
            return this.account.DeleteMultiple(array);
        }
    }
}
