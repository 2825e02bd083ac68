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
