/*
 * Persists a website account: active flag, name, description, URL, FTP and cPanel credentials. Its
 * owned databases are held in an aggregated "Website-Database" collection. New instances default
 * to an active site on port 21. The explicit IDataObject members forward to the XPO base object's
 * own Reload, IsDeleted and Delete.
 */
#region Using

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.DC;


using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    [XafDefaultProperty("Name")]
    public class WebsiteObject : CalneMex, IWebsite, IDataObject, IAccount
    {
        #region Members

        private bool isActive;
        private string name;
        private string description;
        private string url;
        private string _FtpHost;
        private string _FtpUsername;
        private string _FtpPassword;
        private int _FtpPort;
        private string cpanelUsername;
        private string cpanelPassword;

        #endregion

        public WebsiteObject() : base() { }
        public WebsiteObject(Session session) : base(session) { }

        #region Properties

        public bool IsActive { get { return isActive; } set { SetPropertyValue("IsActive", ref isActive, value); } }
        public string Name { get { return name; } set { SetPropertyValue("Name", ref name, value); } }
        public string Description { get { return description; } set { SetPropertyValue("Description", ref description, value); } }
        public string Url { get { return url; } set { SetPropertyValue("Url", ref url, value); } }
        public string FtpHost { get { return _FtpHost; } set { SetPropertyValue("FtpHost", ref _FtpHost, value); } }
        public string FtpUsername { get { return _FtpUsername; } set { SetPropertyValue("FtpUsername", ref _FtpUsername, value); } }
        public string FtpPassword { get { return _FtpPassword; } set { SetPropertyValue("FtpPassword", ref _FtpPassword, value); } }
        public int FtpPort { get { return _FtpPort; } set { SetPropertyValue("FtpPort", ref _FtpPort, value); } }
        public string CPanelUsername { get { return cpanelUsername; } set { SetPropertyValue("CPanelUsername", ref cpanelUsername, value); } }
        public string CPanelPassword { get { return cpanelPassword; } set { SetPropertyValue("CPanelPassword", ref cpanelPassword, value); } }

        #endregion
        #region Associations

        /// <summary>
        /// Aggregated makes each database part of the website, so XPO deletes them with it. The
        /// name must match WebsiteDatabaseObject.Website.
        /// </summary>
        [Association("Website-Database"), Aggregated]
        public XPCollection<WebsiteDatabaseObject> Databases { get { return GetCollection<WebsiteDatabaseObject>("Databases"); } }

        #endregion

        #region Overrides

        public override void AfterConstruction()
        {
            // Port 21 is the standard FTP control port. The defaults are set before
            // base.AfterConstruction runs, so base initialization can still change them.
            FtpPort = 21;
            IsActive = true;
            base.AfterConstruction();
        }

        #endregion
        #region IWebsite

        /// <summary>
        /// These explicit interface members expose the base object's Reload, IsDeleted and Delete
        /// to callers that hold only IDataObject.
        /// </summary>
        void IDataObject.Reload()
        {
            Reload();
        }

        bool IDataObject.IsDeleted { get { return IsDeleted; } }

        void IDataObject.Delete()
        {
            Delete();
        }

        #endregion
    }
}
