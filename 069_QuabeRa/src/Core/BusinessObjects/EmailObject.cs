/*
 * Stores an email address with its user name and password. Each setter goes through
 * SetPropertyValue so the session sees the change.
 */
#region Using


using DevExpress.Xpo;

using QuabeRa.Core.Attributes;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class EmailObject : CalneMex
    {
        #region Members

        private string emailAddress;
        private string emailUsername;
        private string emailPassword;

        #endregion

        /// <summary>
        /// Binds the object to the XPO session that loads and saves it.
        /// </summary>
        public EmailObject(Session session) : base(session) { }

        #region Properties

        public string EmailAddress { get { return emailAddress; } set { SetPropertyValue("EmailAddress", ref emailAddress, value); } }
        public string EmailUsername { get { return emailUsername; } set { SetPropertyValue("EmailUsername", ref emailUsername, value); } }
        public string EmailPassword { get { return emailPassword; } set { SetPropertyValue("EmailPassword", ref emailPassword, value); } }

        #endregion
    }
}
