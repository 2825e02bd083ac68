using Chilkat;

namespace QuabeRa.Proxies
{
    /// <summary>
    /// One e-mail, wrapping a Chilkat Email, which the accounts send, copy, flag and delete; its
    /// header fields can be read.
    /// </summary>
    public class EmailMessage : ProxyBase
    {
        private Email email;

        public EmailMessage(Email email)
        {
            this.email = email;
        }

        /// <summary>
        /// A new message that the scripts build up field by field.
        /// </summary>
        public EmailMessage()
            : this(new Email())
        {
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

        /// <summary>
        /// The message's text body.
        /// </summary>
        public string Message
        {
            get { return email.Body; }
            set { email.Body = value; }
        }

        /// <summary>
        /// Where delivery failures are reported.
        /// </summary>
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

        public int GetCCCount()
        {
            return email.NumCC;
        }

        public int GetBccCount()
        {
            return email.NumBcc;
        }

        public string GetRecipient(int index)
        {
            return email.GetToAddr(index);
        }

        public string GetCc(int index)
        {
            return email.GetCcAddr(index);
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
        /// A mail-merge replacement: the pattern in the message is replaced by the value when it is sent.
        /// </summary>
        public bool RepacePattern(string pattern, string value)
        {
            return email.SetReplacePattern(pattern, value);
        }

        /// <summary>
        /// The wrapped Chilkat Email, which the account proxies hand to Chilkat.
        /// </summary>
        public object EmailProxy
        {
            get { return email; }
        }

        public string GetHeaderField(string fieldName)
        {
            return email.GetHeaderField(fieldName);
        }
    }
}
