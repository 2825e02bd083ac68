/*
 * Abstract account base that stores a user name and a password for basic authentication. Both are
 * set through SetProperty and carry the NotAvailablePropertyType attribute.
 */
using DevExpress.Xpo;
using QuabeRa.Api.Interfaces;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Api.BusinessObjects
{
    public abstract class BasicAuthAccount : TigerAccountBase, IBasicAuth
    {
        private string user;
        private string password;

        public BasicAuthAccount() : base()
        {

        }

        /// <summary>
        /// Passes the session on to the base class. The parameterless constructor calls the base
        /// without one.
        /// </summary>
        public BasicAuthAccount(Session session) : base(session)
        {

        }

        [NotAvailablePropertyTypeAttribute]
        public string User
        {
            get => user;
            set => SetProperty(ref user, value);
        }

        [NotAvailablePropertyTypeAttribute]
        public string Password
        {
            get => password;
            set => SetProperty(ref password, value);
        }
    }
}
