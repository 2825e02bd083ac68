// Stand-in for Chilkat, which no registry serves: a POP3 and SMTP client, handed to MailKit. SMTP keeps one connection
// open from SmtpConnect (or the first SendEmail) until CloseSmtpConnection and sends each message to its To, CC and
// BCC from its bounce address (else its sender). Each POP3 call opens its own session and ends it with QUIT, so
// deletions take effect at once; messages read through POP3 carry their UIDL in an X-UIDL header field, by which
// DeleteEmail finds them. Reached behind the licence check (see Global), where it does its real work.
using System;
using System.Collections.Generic;
using System.Linq;
using MailKit.Net.Pop3;
using MailKit.Net.Smtp;
using MimeKit;

namespace Chilkat
{
    public class MailMan
    {
        private const string UidlHeader = "X-UIDL";

        private SmtpClient smtp;

        private Pop3Client pop3;

        public bool CloseSmtpConnection()
        {
            if (smtp != null)
            {
                try
                {
                    smtp.Disconnect(true);
                }
                catch (Exception e)
                {
                    LastErrorText = e.Message;
                }
                smtp.Dispose();
                smtp = null;
            }
            return true;
        }

        /// <summary>Reads every message of the POP3 mailbox and leaves them on the server.</summary>
        public EmailBundle CopyMail()
        {
            return Pop(client =>
            {
                var bundle = new EmailBundle();
                IList<string> uidls = client.GetMessageUids();
                for (int i = 0; i < client.Count; i++)
                {
                    MimeMessage message = client.GetMessage(i);
                    message.Headers[UidlHeader] = uidls[i];
                    bundle.Emails.Add(new Email(message));
                }
                return bundle;
            }, null);
        }

        /// <summary>Deletes from the POP3 mailbox the message that was read from it.</summary>
        public bool DeleteEmail(Email email)
        {
            string uidl = email.GetHeaderField(UidlHeader);
            return Pop(client =>
            {
                int index = client.GetMessageUids().IndexOf(uidl);
                if (index < 0)
                {
                    LastErrorText = "The e-mail is not in the POP3 mailbox.";
                    return false;
                }
                client.DeleteMessage(index);
                return true;
            }, false);
        }

        /// <summary>Deletes the messages of the POP3 mailbox whose UIDLs are listed.</summary>
        public bool DeleteMultiple(StringArray uidlArray)
        {
            return Pop(client =>
            {
                IList<string> uidls = client.GetMessageUids();
                var indexes = uidlArray.Items.Select(u => uidls.IndexOf(u)).Where(i => i >= 0).ToList();
                if (indexes.Count > 0)
                {
                    client.DeleteMessages(indexes);
                }
                return true;
            }, false);
        }

        public int GetMailboxCount()
        {
            return Pop(client => client.Count, -1);
        }

        public StringArray GetUidls()
        {
            return Pop(client =>
            {
                var uidls = new StringArray();
                foreach (string uidl in client.GetMessageUids())
                {
                    uidls.Append(uidl);
                }
                return uidls;
            }, null);
        }

        public string HttpProxyHostname { get; set; }

        public string HttpProxyPassword { get; set; }

        public int HttpProxyPort { get; set; }

        public string HttpProxyUsername { get; set; }

        public bool IsPop3Connected
        {
            get { return pop3 != null && pop3.IsConnected; }
        }

        public bool IsSmtpConnected
        {
            get { return smtp != null && smtp.IsConnected; }
        }

        public string LastErrorText { get; private set; } = string.Empty;

        /// <summary>The POP3 server.</summary>
        public string MailHost { get; set; }

        public int MailPort { get; set; } = 110;

        public string PopPassword { get; set; }

        public bool PopSsl { get; set; }

        public string PopUsername { get; set; }

        public bool SendEmail(Email email)
        {
            if (!IsSmtpConnected && !SmtpConnect())
            {
                return false;
            }
            try
            {
                MimeMessage message = email.Merged();
                string bounce = string.IsNullOrEmpty(email.BounceAddress) ? email.FromAddress : email.BounceAddress;
                var recipients = message.To.Mailboxes.Concat(message.Cc.Mailboxes).Concat(message.Bcc.Mailboxes).ToList();
                smtp.Send(message, new MailboxAddress(string.Empty, bounce), recipients);
                return true;
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                return false;
            }
        }

        public bool SmtpConnect()
        {
            CloseSmtpConnection();
            smtp = new SmtpClient();
            try
            {
                MailConnection.Open(smtp, SmtpHost, SmtpPort, SmtpSsl, Proxy(), SmtpUsername, SmtpPassword);
                return true;
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                CloseSmtpConnection();
                return false;
            }
        }

        public string SmtpHost { get; set; }

        public string SmtpPassword { get; set; }

        public int SmtpPort { get; set; } = 25;

        /// <summary>TLS from the start of the connection.</summary>
        public bool SmtpSsl { get; set; }

        public string SmtpUsername { get; set; }

        public string SocksHostname { get; set; }

        public string SocksPassword { get; set; }

        public int SocksPort { get; set; }

        public string SocksUsername { get; set; }

        public int SocksVersion { get; set; }

        private MailKit.Net.Proxy.IProxyClient Proxy()
        {
            return MailConnection.Proxy(SocksHostname, SocksPort, SocksVersion, SocksUsername, SocksPassword,
                HttpProxyHostname, HttpProxyPort, HttpProxyUsername, HttpProxyPassword);
        }

        /// <summary>Runs a call in a POP3 session of its own, ended with QUIT; failed, with LastErrorText, when it throws.</summary>
        private T Pop<T>(Func<Pop3Client, T> call, T failed)
        {
            using (var client = new Pop3Client())
            {
                try
                {
                    pop3 = client;
                    MailConnection.Open(client, MailHost, MailPort, PopSsl, Proxy(), PopUsername, PopPassword);
                    T result = call(client);
                    client.Disconnect(true);
                    return result;
                }
                catch (Exception e)
                {
                    LastErrorText = e.Message;
                    return failed;
                }
                finally
                {
                    pop3 = null;
                }
            }
        }
    }
}
