using System;
using Chilkat;

namespace QuabeRa.Proxies
{
    /// <summary>
    /// One e-mail, wrapping a Chilkat Email: sender, subject, recipients, body and headers. The
    /// accounts send, copy, flag and delete the wrapped Email.
    /// </summary>
    public class EmailMessage : ProxyBase
    {
        private Email email;

        public EmailMessage()
        {
            email = new Email();
        }

        public EmailMessage(Email email)
        {
            this.email = email;
        }

        /// <summary>
        /// The wrapped Chilkat Email, which the account proxies hand to Chilkat.
        /// </summary>
        public object EmailProxy
        {
            get { return email; }
        }

        public string FromEmail
        {
            get { return email.FromAddress; }
            set { email.FromAddress = value; }
        }

        public string Name
        {
            get { return email.FromName; }
            set { email.FromName = value; }
        }

        public string Subject
        {
            get { return email.Subject; }
            set { email.Subject = value; }
        }

        public string Message
        {
            get { return email.Body; }
            set { email.Body = value; }
        }

        public string BounceEmail
        {
            get { return email.BounceAddress; }
            set { email.BounceAddress = value; }
        }

        public bool AddRecipient(string name, string address)
        {
            return email.AddTo(name, address);
        }

        public bool AddCc(string name, string address)
        {
            return email.AddCC(name, address);
        }

        public bool AddBcc(string name, string address)
        {
            return email.AddBcc(name, address);
        }

        public void ClearRecipients()
        {
            email.ClearTo();
        }

        public void ClearCC()
        {
            email.ClearCC();
        }

        public void ClearBCC()
        {
            email.ClearBcc();
        }

        public int GetRecipientCount()
        {
            return email.NumTo;
        }

        public string GetRecipient(int index)
        {
            return email.GetToAddr(index);
        }

        public int GetCCCount()
        {
            return email.NumCC;
        }

        public string GetCc(int index)
        {
            return email.GetCcAddr(index);
        }

        public int GetBccCount()
        {
            return email.NumBcc;
        }

        public string GetBcc(int index)
        {
            return email.GetBccAddr(index);
        }

        public bool HasText()
        {
            return email.HasPlainTextBody();
        }

        public string GetTextBody()
        {
            return email.GetPlainTextBody();
        }

        /// <summary>
        /// Replaces every occurrence of the pattern in the subject and body, as a mail merge does.
        /// </summary>
        public bool RepacePattern(string pattern, string value)
        {
            return email.SetReplacePattern(pattern, value);
        }

        public string GetHeaderField(string fieldName)
        {
            return email.GetHeaderField(fieldName);
        }

        public CkDateTime GetDt()
        {
            return email.GetDt();
        }
    }
}
