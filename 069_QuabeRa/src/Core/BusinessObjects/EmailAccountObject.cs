/*
 * Stores email account settings: an active flag, name, description, address, login, server, port
 * and SSL choice. Every setter goes through the inherited SetProperty instead of writing its
 * field. The explicit IDatabaseObject members pass Reload and IsDeleted on to the base class, so
 * code that holds the object as an account interface reaches the same state.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    [DomainComponent]
    public class EmailAccountObject : CalneMex, IAccount
    {
        private bool isActive;
        private string name;
        private string description;
        private string emailAddress;
        private string emailUsername;
        private string emailPassword;
        private string server;
        private string port;
        private bool useSsl;

        /// <summary>
        /// Lets the object be built without a Session; the other constructor ties it to one.
        /// </summary>
        public EmailAccountObject( )
        {
        }

        public EmailAccountObject( Session session ) : base( session )
        { }

        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                SetProperty( ref isActive, value );
            }
        }

        public string Name
        {
            get => name;
            set => SetProperty( ref name, value );
        }

        /// <summary>
        /// Size(-1) is XPO's unlimited length, so long descriptions are not cut to the default
        /// column size.
        /// </summary>
        [Size( -1 )]
        public string Description
        {
            get => description;
            set => SetProperty( ref description, value );
        }

        public string EmailAddress
        {
            get => emailAddress;
            set => SetProperty( ref emailAddress, value );
        }

        public string EmailUsername
        {
            get => emailUsername;
            set => SetProperty( ref emailUsername, value );
        }

        public string EmailPassword
        {
            get => emailPassword;
            set => SetProperty( ref emailPassword, value );
        }

        public string Server
        {
            get => server;
            set => SetProperty( ref server, value );
        }

        /// <summary>
        /// Port is kept as text, so nothing here checks that it is a number.
        /// </summary>
        public string Port
        {
            get => port;
            set => SetProperty( ref port, value );
        }

        public bool UseSsl
        {
            get => useSsl;
            set => SetProperty( ref useSsl, value );
        }

        /// <summary>
        /// Explicit implementation that forwards to the inherited Reload.
        /// </summary>
        void IDatabaseObject.Reload( )
        {
            Reload( );
        }

        bool IDatabaseObject.IsDeleted => IsDeleted;

    }
}
