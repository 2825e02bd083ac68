/*
 * Stores FTP account settings: an active flag, name, description, login, default directory, host
 * and port. Setters route through the inherited SetProperty, AfterConstruction seeds the port, and
 * the explicit IDatabaseObject members pass Reload and IsDeleted through to the base class.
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
    public class FtpAccountObject : CalneMex, IFtpAccount
    {
        private bool isActive;
        private string name;
        private string description;
        private string username;
        private string password;
        private string defaultDirectory;
        private string host;
        private string port;

        /// <summary>
        /// This is the only constructor, so every instance is built against a Session.
        /// </summary>
        public FtpAccountObject( Session session ) : base( session )
        { }

        public bool IsActive
        {
            get => isActive;
            set => SetProperty( ref isActive, value );
        }

        public string Name
        {
            get => name;
            set => SetProperty( ref name, value );
        }

        /// <summary>
        /// Size(-1) gives an unlimited-length column; the other strings keep XPO's default size.
        /// </summary>
        [Size( -1 )]
        public string Description
        {
            get => description;
            set => SetProperty( ref description, value );
        }

        public string Username
        {
            get => username;
            set => SetProperty( ref username, value );
        }

        public string Password
        {
            get => password;
            set => SetProperty( ref password, value );
        }

        public string DefaultDirectory
        {
            get => defaultDirectory;
            set => SetProperty( ref defaultDirectory, value );
        }

        public string Host
        {
            get => host;
            set => SetProperty( ref host, value );
        }

        public string Port
        {
            get => port;
            set => SetProperty( ref port, value );
        }

        /// <summary>
        /// Sets Port to the text "21" before the base setup runs; every other field keeps its
        /// default value.
        /// </summary>
        public override void AfterConstruction( )
        {
            Port = "21";
            base.AfterConstruction( );
        }

        /// <summary>
        /// Explicit implementation, so callers that hold an IDatabaseObject reach the inherited
        /// Reload.
        /// </summary>
        void IDatabaseObject.Reload( )
        {
            Reload( );
        }
        bool IDatabaseObject.IsDeleted => IsDeleted;

    }
}
