// Stand-in for Chilkat, which no registry serves: an IMAP client, handed to MailKit: connect, login, mailboxes
// (select, create, rename, delete, close), searches in the server's own syntax, fetching (without marking them seen;
// each fetched message carries its UID in a ckx-imap-uid header field, by which the flag and copy calls find it),
// flags, copies, appends and expunge. LastResponse is the server's last reply line. Reached behind the licence check
// (see Global), where it does its real work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MailKit;
using MailKit.Net.Imap;

namespace Chilkat
{
    public class Imap
    {
        private const string UidHeader = "ckx-imap-uid";

        private readonly MemoryStream log = new MemoryStream();

        private ImapClient client;

        private IMailFolder selected;

        public bool AppendMail(string mailbox, Email email)
        {
            return Do(() => Folder(mailbox).Append(email.Message) != null, false);
        }

        /// <summary>Closes the selected mailbox (IMAP CLOSE, which also expunges it).</summary>
        public bool CloseMailbox(string mailbox)
        {
            return Do(() =>
            {
                Selected().Close(true);
                selected = null;
                return true;
            }, false);
        }

        public bool Connect(string domainName)
        {
            Disconnect();
            log.SetLength(0);
            client = new ImapClient(new ProtocolLogger(log, true));
            try
            {
                MailConnection.Open(client, domainName, Port, Ssl, MailConnection.Proxy(SocksHostname, SocksPort, SocksVersion, SocksUsername,
                    SocksPassword, HttpProxyHostname, HttpProxyPort, HttpProxyUsername, HttpProxyPassword), null, null);
                return true;
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                Disconnect();
                return false;
            }
        }

        public bool Copy(int msgId, bool bUid, string copyToMailbox)
        {
            var set = new MessageSet();
            set.InsertId(msgId);
            return CopyMultiple(set, copyToMailbox);
        }

        public bool CopyMultiple(MessageSet messageSet, string copyToMailbox)
        {
            return Do(() =>
            {
                Selected().CopyTo(Uids(messageSet), Folder(copyToMailbox));
                return true;
            }, false);
        }

        public bool CreateMailbox(string mailbox)
        {
            return Do(() => client.GetFolder(client.PersonalNamespaces[0]).Create(mailbox, true) != null, false);
        }

        public bool DeleteMailbox(string mailbox)
        {
            return Do(() =>
            {
                Folder(mailbox).Delete();
                return true;
            }, false);
        }

        public bool Disconnect()
        {
            if (client != null)
            {
                try
                {
                    client.Disconnect(true);
                }
                catch (Exception e)
                {
                    LastErrorText = e.Message;
                }
                client.Dispose();
                client = null;
            }
            selected = null;
            return true;
        }

        /// <summary>Removes the messages flagged Deleted from the selected mailbox.</summary>
        public bool Expunge()
        {
            return Do(() =>
            {
                Selected().Expunge();
                return true;
            }, false);
        }

        public EmailBundle FetchBundle(MessageSet messageSet)
        {
            return Do(() =>
            {
                var bundle = new EmailBundle();
                foreach (UniqueId uid in Uids(messageSet))
                {
                    var message = Selected().GetMessage(uid);
                    message.Headers[UidHeader] = uid.Id.ToString();
                    bundle.Emails.Add(new Email(message));
                }
                return bundle;
            }, null);
        }

        /// <summary>1 when the message has the flag, 0 when not, -1 when it cannot be read.</summary>
        public int GetMailFlag(Email email, string flagName)
        {
            return Do(() =>
            {
                IMessageSummary summary = Selected().Fetch(new[] { Uid(email) }, MessageSummaryItems.Flags).Single();
                MessageFlags flag = Flag(flagName);
                bool set = flag != MessageFlags.None ? summary.Flags.Value.HasFlag(flag) : summary.Keywords.Contains(flagName);
                return set ? 1 : 0;
            }, -1);
        }

        public string HttpProxyHostname { get; set; }

        public string HttpProxyPassword { get; set; }

        public int HttpProxyPort { get; set; }

        public string HttpProxyUsername { get; set; }

        public string LastErrorText { get; private set; } = string.Empty;

        /// <summary>The server's last reply line.</summary>
        public string LastResponse
        {
            get
            {
                return Encoding.UTF8.GetString(log.ToArray()).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(l => l.StartsWith("S: ")).Select(l => l.Substring(3)).LastOrDefault() ?? string.Empty;
            }
        }

        public bool Login(string login, string password)
        {
            return Do(() =>
            {
                client.Authenticate(login, password ?? string.Empty);
                return true;
            }, false);
        }

        /// <summary>The count of messages in the selected mailbox.</summary>
        public int NumMessages
        {
            get { return selected != null ? selected.Count : 0; }
        }

        public int Port { get; set; } = 143;

        public bool RenameMailbox(string fromMailbox, string toMailbox)
        {
            return Do(() =>
            {
                IMailFolder folder = Folder(fromMailbox);
                folder.Rename(folder.ParentFolder, toMailbox);
                return true;
            }, false);
        }

        /// <summary>Searches the selected mailbox with criteria in the server's search syntax (e.g. "NOT SEEN"); the set holds UIDs.</summary>
        public MessageSet Search(string criteria, bool bUid)
        {
            return Do(() =>
            {
                var set = new MessageSet();
                foreach (UniqueId uid in ((ImapFolder)Selected()).Search(criteria).UniqueIds)
                {
                    set.InsertId((int)uid.Id);
                }
                return set;
            }, null);
        }

        /// <summary>Opens the mailbox for reading and writing.</summary>
        public bool SelectMailbox(string mailbox)
        {
            return Do(() =>
            {
                IMailFolder folder = Folder(mailbox);
                folder.Open(FolderAccess.ReadWrite);
                selected = folder;
                return true;
            }, false);
        }

        public string SelectedMailbox
        {
            get { return selected != null ? selected.FullName : string.Empty; }
        }

        /// <summary>Sets (value 1) or clears (0) a flag (Seen, Answered, Flagged, Deleted, Draft, with or without '\') or a keyword.</summary>
        public bool SetMailFlag(Email email, string flagName, int value)
        {
            return Do(() =>
            {
                UniqueId uid = Uid(email);
                MessageFlags flag = Flag(flagName);
                var keywords = new HashSet<string>();
                if (flag == MessageFlags.None)
                {
                    keywords.Add(flagName);
                }
                if (value != 0)
                {
                    Selected().AddFlags(uid, flag, keywords, true);
                }
                else
                {
                    Selected().RemoveFlags(uid, flag, keywords, true);
                }
                return true;
            }, false);
        }

        public string SocksHostname { get; set; }

        public string SocksPassword { get; set; }

        public int SocksPort { get; set; }

        public string SocksUsername { get; set; }

        public int SocksVersion { get; set; }

        /// <summary>TLS from the start of the connection.</summary>
        public bool Ssl { get; set; }

        private IMailFolder Folder(string mailbox)
        {
            return string.Equals(mailbox, "INBOX", StringComparison.OrdinalIgnoreCase) ? client.Inbox : client.GetFolder(mailbox);
        }

        private IMailFolder Selected()
        {
            if (selected == null)
            {
                throw new InvalidOperationException("No mailbox is selected.");
            }
            return selected;
        }

        private static IList<UniqueId> Uids(MessageSet messageSet)
        {
            return messageSet.Ids.Select(id => new UniqueId((uint)id)).ToList();
        }

        private static UniqueId Uid(Email email)
        {
            string uid = email.GetHeaderField(UidHeader);
            if (uid == null)
            {
                throw new InvalidOperationException("The e-mail was not fetched from this server.");
            }
            return new UniqueId(uint.Parse(uid));
        }

        private static MessageFlags Flag(string flagName)
        {
            MessageFlags flag;
            return Enum.TryParse(flagName.TrimStart('\\'), true, out flag) && flag != MessageFlags.UserDefined ? flag : MessageFlags.None;
        }

        /// <summary>Runs a call on the open connection; failed, with LastErrorText, when none is open or the call throws.</summary>
        private T Do<T>(Func<T> call, T failed)
        {
            if (client == null)
            {
                LastErrorText = "Not connected to an IMAP server.";
                return failed;
            }
            try
            {
                log.SetLength(0);
                LastErrorText = string.Empty;
                return call();
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                return failed;
            }
        }
    }
}
