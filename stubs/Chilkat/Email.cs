// Stand-in for Chilkat, which no registry serves: an e-mail message, held as a MimeKit MimeMessage: sender, bounce
// address (the envelope sender), To/CC/BCC, subject, plain-text body, header fields and date; the mail-merge patterns
// set on it are replaced in the subject and text when MailMan sends it. Reached behind the licence check (see Global).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace Chilkat
{
    public class Email
    {
        internal readonly MimeMessage Message;

        private readonly Dictionary<string, string> replacements = new Dictionary<string, string>();

        public Email()
            : this(new MimeMessage())
        {
        }

        internal Email(MimeMessage message)
        {
            Message = message;
        }

        /// <summary>The plain-text body (the HTML one when there is none); set, it becomes the plain-text body.</summary>
        public string Body
        {
            get { return Message.TextBody ?? Message.HtmlBody ?? string.Empty; }
            set { Message.Body = new TextPart("plain") { Text = value ?? string.Empty }; }
        }

        public string BounceAddress { get; set; }

        public string FromAddress
        {
            get { return Message.From.Mailboxes.FirstOrDefault()?.Address; }
            set { From().Address = value ?? string.Empty; }
        }

        public string FromName
        {
            get { return Message.From.Mailboxes.FirstOrDefault()?.Name; }
            set { From().Name = value; }
        }

        private MailboxAddress From()
        {
            MailboxAddress from = Message.From.Mailboxes.FirstOrDefault();
            if (from == null)
            {
                from = new MailboxAddress(string.Empty, string.Empty);
                Message.From.Add(from);
            }
            return from;
        }

        public string Subject
        {
            get { return Message.Subject; }
            set { Message.Subject = value; }
        }

        public int NumBcc
        {
            get { return Message.Bcc.Mailboxes.Count(); }
        }

        public int NumCC
        {
            get { return Message.Cc.Mailboxes.Count(); }
        }

        public int NumTo
        {
            get { return Message.To.Mailboxes.Count(); }
        }

        public bool AddBcc(string friendlyName, string emailAddress)
        {
            Message.Bcc.Add(new MailboxAddress(friendlyName, emailAddress));
            return true;
        }

        public bool AddCC(string friendlyName, string emailAddress)
        {
            Message.Cc.Add(new MailboxAddress(friendlyName, emailAddress));
            return true;
        }

        public bool AddTo(string friendlyName, string emailAddress)
        {
            Message.To.Add(new MailboxAddress(friendlyName, emailAddress));
            return true;
        }

        public void ClearBcc()
        {
            Message.Bcc.Clear();
        }

        public void ClearCC()
        {
            Message.Cc.Clear();
        }

        public void ClearTo()
        {
            Message.To.Clear();
        }

        public string GetBccAddr(int index)
        {
            return Message.Bcc.Mailboxes.ElementAtOrDefault(index)?.Address;
        }

        public string GetCcAddr(int index)
        {
            return Message.Cc.Mailboxes.ElementAtOrDefault(index)?.Address;
        }

        public string GetPlainTextBody()
        {
            return Message.TextBody;
        }

        public string GetToAddr(int index)
        {
            return Message.To.Mailboxes.ElementAtOrDefault(index)?.Address;
        }

        public bool HasPlainTextBody()
        {
            return Message.TextBody != null;
        }

        /// <summary>Each occurrence of the pattern in the subject and text is replaced by the value when the message is sent.</summary>
        public bool SetReplacePattern(string pattern, string replaceString)
        {
            replacements[pattern] = replaceString ?? string.Empty;
            return true;
        }

        /// <summary>The message's Date.</summary>
        public CkDateTime GetDt()
        {
            var date = new CkDateTime();
            date.SetFromDateTime(Message.Date.UtcDateTime);
            return date;
        }

        /// <summary>The header field's value, or null when the message has none of that name.</summary>
        public string GetHeaderField(string fieldName)
        {
            return Message.Headers[fieldName];
        }

        /// <summary>The message as it is sent: a copy with the replace patterns applied, when any are set.</summary>
        internal MimeMessage Merged()
        {
            if (replacements.Count == 0)
            {
                return Message;
            }
            var copy = new MemoryStream();
            Message.WriteTo(copy);
            copy.Position = 0;
            MimeMessage merged = MimeMessage.Load(copy);
            merged.Subject = Replace(merged.Subject);
            foreach (TextPart text in merged.BodyParts.OfType<TextPart>())
            {
                text.Text = Replace(text.Text);
            }
            return merged;
        }

        private string Replace(string text)
        {
            return text == null ? null : replacements.Aggregate(text, (t, r) => t.Replace(r.Key, r.Value));
        }
    }
}
