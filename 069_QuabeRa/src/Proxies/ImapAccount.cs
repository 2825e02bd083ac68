/*
 * Wraps a Chilkat Imap connection for reading and managing mail on a server. Host, Username and
 * Password are stored on this object and read only by Connect. Port, Ssl and the proxy settings
 * pass straight through to the Imap instance and have to be set before connecting. Each search
 * runs an IMAP search string with UIDs, fetches the matching messages as one bundle, and wraps
 * each message in an EmailMessage inside an EmailCollection. Flag operations hand the wrapped
 * Chilkat Email back to the library. Copy operations instead identify a message by a UID read from
 * one of its headers, so they expect emails that were fetched through this class.
 */
using Chilkat;
using System.ComponentModel;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Proxies
{
    public class ImapAccount : ProxyBase
    {
        Imap account;
        /// <summary>
        /// This header name is read by GetUid to recover a message's UID, and its value has to
        /// parse as an int.
        /// </summary>
        const string UidHeader = "ckx-imap-uid";

        public ImapAccount()
        {
            account = new Imap();
        }

        /// <summary>
        /// These three are kept only on this object and read when Connect runs. Changing them
        /// afterwards does not affect a session that is already open.
        /// </summary>
        public string Host { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public int Port
        {
            get { return account.Port; }
            set { account.Port = value; }
        }

        public bool Ssl
        {
            get { return account.Ssl; }
            set { account.Ssl = value; }
        }

        public string LastError
        {
            get { return account.LastErrorText; }
        }

        public string LastResponse
        {
            get { return account.LastResponse; }
        }

        public int MessageCount
        {
            get { return account.NumMessages; }
        }

        /// <summary>
        /// Steps run in order: connect, then log in, then select Inbox. If connecting fails, false
        /// is returned without attempting a login. The result of SelectMailbox is not folded into
        /// the value returned, which is the login result.
        /// </summary>
        public bool Connect()
        {
            bool connected = account.Connect(this.Host);
            if (!connected)
            {
                return connected;
            }
            connected = account.Login(this.Username, this.Password);
            if (connected)
            {
                SelectMailbox("Inbox");
            }
            return connected;
        }

        public bool Disconnect()
        {
            return account.Disconnect();
        }

        public EmailCollection GetUnreadEmails()
        {
            // The true argument makes the search return UIDs rather than sequence numbers. "NOT
            // SEEN" matches messages that do not have the \Seen flag. A null set from the library
            // is passed on to the caller as null.
            MessageSet messageSet = account.Search("NOT SEEN", true);
            if (messageSet == null)
            {
                return null;
            }
            return GetEmails(messageSet);
        }

        public EmailCollection GetAllEmails()
        {
            // ImapKeys.All has the description "ALL", which matches every message in the selected
            // mailbox.
            MessageSet messageSet = account.Search(ImapKeys.All.GetDescription(), true);
            if (messageSet == null)
            {
                return null;
            }
            return GetEmails(messageSet);
        }

        public EmailCollection SearchEmails(string filter)
        {
            MessageSet messageSet = account.Search(filter, true);
            if (messageSet == null)
            {
                return null;
            }
            return GetEmails(messageSet);
        }

        /// <summary>
        /// An empty or null criteria string returns an empty collection without contacting the
        /// server. A search that fails, by contrast, returns null.
        /// </summary>
        public EmailCollection SearchEmails(SearchFilter filter)
        {
            var criteria = filter.GetCriteria();
            if (!string.IsNullOrEmpty(criteria))
            {
                MessageSet messageSet = account.Search(criteria, true);
                if (messageSet == null)
                {
                    return null;
                }
                return GetEmails(messageSet);
            }
            return new EmailCollection();
        }

        private EmailCollection GetEmails(MessageSet messageSet)
        {
            EmailCollection emails = new EmailCollection();
            // The whole set is downloaded in one fetch. The loop then runs from 0 to MessageCount
            // - 1, so an empty set produces an empty collection.
            EmailBundle bundle = account.FetchBundle(messageSet);
            for (int i = 0; i <= bundle.MessageCount - 1; i++)
            {
                emails.Add(new EmailMessage(bundle.GetEmail(i)));
            }
            return emails;
        }

        public bool SetEmailFlagSeen(EmailMessage email)
        {
            // The value 1 sets the flag, which marks the message as read.
            return SetEmailFlag(email, ImapKeys.Seen.GetDescription(), 1);
        }

        public bool SetEmailFlag(EmailMessage email, string flagName, int value)
        {
            // EmailProxy is cast to a Chilkat Email, so the message has to wrap one. A value of 1
            // sets the named flag and 0 clears it.
            return account.SetMailFlag((Email)email.EmailProxy, flagName, value);
        }

        public int GetEmailFlagValue(EmailMessage email, string flagName)
        {
            return account.GetMailFlag((Email)email.EmailProxy, flagName);
        }

        public bool CopyEmailToMailbox(EmailMessage email, string toMailbox)
        {
            // The UID is passed with the bUid argument set to true, so the server treats the
            // number as a UID rather than a sequence number.
            return account.Copy(GetUid(email), true, toMailbox);
        }

        public bool AddEmailToMailbox(EmailMessage email, string toMailbox)
        {
            // The full message is uploaded as a new item in toMailbox. This differs from Copy,
            // which refers by UID to a message already on the server.
            return account.AppendMail(toMailbox, (Email)email.EmailProxy);
        }

        public bool CopyEmailsToMailbox(EmailCollection emails, string toMailbox)
        {
            // The UID of each message is gathered into one set, and then a single CopyMultiple
            // call copies all of them.
            MessageSet messageSet = new MessageSet();
            foreach (EmailMessage item in emails)
            {
                messageSet.InsertId(GetUid(item));
            }
            return account.CopyMultiple(messageSet, toMailbox);
        }

        /// <summary>
        /// The message is flagged as deleted and then expunged. Expunge permanently removes every
        /// message in the selected mailbox that carries the deleted flag, not only this one.
        /// </summary>
        public bool DeleteEmail(EmailMessage email)
        {
            var success = SetDeleteFlag(email);
            if (success)
            {
                success = account.Expunge();
            }
            return success;
        }

        /// <summary>
        /// The loop stops at the first message whose flag cannot be set and returns false without
        /// expunging. Messages flagged before that point stay flagged but are not removed. An empty
        /// collection skips the loop and still expunges.
        /// </summary>
        public bool DeleteEmails(EmailCollection emails)
        {
            bool success = false;
            foreach (EmailMessage item in emails)
            {
                success = SetDeleteFlag(item);
                if (!success)
                    return success;
            }
            return account.Expunge();
        }

        private bool SetDeleteFlag(EmailMessage email)
        {
            return SetEmailFlag(email, ImapKeys.Deleted.GetDescription(), 1);
        }

        private int GetUid(EmailMessage email)
        {
            // For example, a header value of "1234" gives UID 1234. A value that is not an integer
            // makes int.Parse throw.
            return int.Parse(email.GetHeaderField(UidHeader));
        }

        /// <summary>
        /// Later searches, fetches, flag changes and expunges all act on whichever mailbox is
        /// selected.
        /// </summary>
        public bool SelectMailbox(string name)
        {
            return account.SelectMailbox(name);
        }

        public string GetSelectedMailbox()
        {
            return account.SelectedMailbox;
        }

        public bool CreateMailbox(string name)
        {
            return account.CreateMailbox(name);
        }

        public bool DeleteMailbox(string name)
        {
            return account.DeleteMailbox(name);
        }

        public bool RenameMailbox(string currentName, string newName)
        {
            return account.RenameMailbox(currentName, newName);
        }

        public bool CloseMailbox(string name)
        {
            return account.CloseMailbox(name);
        }

        /// <summary>
        /// The SOCKS and HTTP proxy settings below pass straight through to the Imap instance, so
        /// they have to be set before Connect.
        /// </summary>
        public string SocksHost
        {
            get { return account.SocksHostname; }
            set { account.SocksHostname = value; }
        }
        public int SocksPort
        {
            get { return account.SocksPort; }
            set { account.SocksPort = value; }
        }
        public string SocksUsername
        {
            get { return account.SocksUsername; }
            set { account.SocksUsername = value; }
        }
        public string SocksPassword
        {
            get { return account.SocksPassword; }
            set { account.SocksPassword = value; }
        }
        public int SocksVersion
        {
            get { return account.SocksVersion; }
            set { account.SocksVersion = value; }
        }
        public string HttpProxyHost
        {
            get { return account.HttpProxyHostname; }
            set { account.HttpProxyHostname = value; }
        }
        public string HttpProxyUsername
        {
            get { return account.HttpProxyUsername; }
            set { account.HttpProxyUsername = value; }
        }
        public string HttpProxyPassword
        {
            get { return account.HttpProxyPassword; }
            set { account.HttpProxyPassword = value; }
        }
        public int HttpProxyPort
        {
            get { return account.HttpProxyPort; }
            set { account.HttpProxyPort = value; }
        }

        /// <summary>
        /// Each description is the IMAP keyword sent to the server. GetDescription turns a member
        /// into that text, so Deleted becomes "DELETED".
        /// </summary>
        public enum ImapKeys
        {
            [Description("ALL")]
            All,
            [Description("ANSWERED")]
            Answered,
            [Description("BCC")]
            BCC,
            [Description("BEFORE")]
            Before,
            [Description("BODY")]
            Body,
            [Description("CC")]
            CC,
            [Description("DELETED")]
            Deleted,
            [Description("DRAFT")]
            Draft,
            [Description("FLAGGED")]
            Flagged,
            [Description("FROM")]
            From,
            [Description("HEADER")]
            Header,
            [Description("Keyword")]
            Keyword,
            [Description("LARGER")]
            Larger,
            [Description("NEW")]
            New,
            [Description("NOT")]
            Not,
            [Description("OLD")]
            Old,
            [Description("ON")]
            On,
            [Description("OR")]
            Or,
            [Description("RECENT")]
            Recent,
            [Description("SEEN")]
            Seen,
            [Description("SENTBEFORE")]
            SentBefore,
            [Description("SENTON")]
            SentOn,
            [Description("SENTSINCE")]
            SentSince,
            [Description("SINCE")]
            Since,
            [Description("SMALLER")]
            Smaller,
            [Description("SUBJECT")]
            Subject,
            [Description("TEXT")]
            Text,
            [Description("TO")]
            To,
            [Description("UID")]
            Uid,
            [Description("UNANSWERED")]
            Unanswered,
            [Description("UNDELETED")]
            Undeleted,
            [Description("UNDRAFT")]
            Undraft,
            [Description("UNFLAGGED")]
            Unflagged,
            [Description("UNKEYWORD")]
            Unkeyword,
            [Description("UNSEEN")]
            Unseen
        }
    }
}
