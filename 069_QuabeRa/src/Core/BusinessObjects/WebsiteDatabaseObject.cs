/*
 * Persists one website database connection: host, name, user name, password and a hidden token. It
 * belongs to a WebsiteObject and links to several project collections through named associations.
 * Validation requires the name, user name, password and website on save. New instances default the
 * host to "localhost", and IDataObject members forward explicitly to the XPO base object's own
 * Reload, IsDeleted and Delete.
 */
#region Using

using DevExpress.Xpo;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;

using System.ComponentModel;

using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// DatabaseName is used as the object's display value in lists and lookups.
    /// </summary>
    [XafDefaultProperty("DatabaseName")]
    public class WebsiteDatabaseObject : CalneMex, IWebsiteDatabase, IDataObject
    {
        #region Members

        private string databaseHost;
        private string databaseName;
        private string databaseUsername;
        private string databasePassword;
        private string token;

        #endregion
        #region Contructors

        public WebsiteDatabaseObject(Session session) : base(session) { } 

        #endregion

        public string DatabaseHost { get { return databaseHost; } set { SetPropertyValue("DatabaseHost", ref databaseHost, value); } }

        /// <summary>
        /// Each RuleRequiredField fails a save while its property is empty and shows the given
        /// message.
        /// </summary>
        [RuleRequiredField("RuleRequiredField for Website Database Name", DefaultContexts.Save, "A name must be specified")]
        public string DatabaseName { get { return databaseName; } set { SetPropertyValue("DatabaseName", ref databaseName, value); } }

        [RuleRequiredField("RuleRequiredField for Website Database User", DefaultContexts.Save, "A username must be specified")]
        public string DatabaseUsername { get { return databaseUsername; } set { SetPropertyValue("DatabaseUsername", ref databaseUsername, value); } }

        [RuleRequiredField("RuleRequiredField for Website Database Password", DefaultContexts.Save, "A password must be specified")]
        public string DatabasePassword { get { return databasePassword; } set { SetPropertyValue("DatabasePassword", ref databasePassword, value); } }
        /// <summary>
        /// Browsable(false) hides the token from the UI, and Size(-1) makes its column unlimited in
        /// length.
        /// </summary>
        [Browsable(false), Size(-1)]
        public string Token { get { return token; } set { SetPropertyValue("Token", ref token, value); } }

        #region Associations

        /// <summary>
        /// The website is required on save. "Website-Database" pairs this reference with
        /// WebsiteObject.Databases, which is aggregated, so deleting a website also deletes its
        /// databases.
        /// </summary>
        [RuleRequiredField("RuleRequiredField for Website Database", DefaultContexts.Save, "A website must be specified")]
        [Association("Website-Database")]
        public WebsiteObject Website { get { return _Website; } set { SetPropertyValue("Website", ref _Website, value); } } WebsiteObject _Website;

        /// <summary>
        /// The association names must match the other side's declaration exactly, or XPO can't pair
        /// the collections.
        /// </summary>
        [Association("WebApi-Database")]
        public XPCollection<WebsiteDatabaseProject> Projects { get { return GetCollection<WebsiteDatabaseProject>("Projects"); } }

        /// <summary>
        /// Association name must match the one declared on WebsiteApiProjectObject.
        /// </summary>
        [Association("WebsiteApi-Databases")]
        public XPCollection<WebsiteApiProjectObject> ApiProjects { get { return GetCollection<WebsiteApiProjectObject>("ApiProjects"); } }

        /// <summary>
        /// Association name must match the one declared on WebDataProjectObject.
        /// </summary>
        [Association("WebDataProject-Database")]
        public XPCollection<WebDataProjectObject> WebDataProjects { get { return GetCollection<WebDataProjectObject>("WebDataProjects"); } }

        #endregion

        #region Overrides

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // The default host is set after base initialization, so only new objects get
            // "localhost"; loaded objects keep their stored host.
            DatabaseHost = "localhost";
        }

        #region IDataObject

        /// <summary>
        /// Explicit implementations forward to the persistent object's own members, so callers that
        /// only hold IDataObject can reload, check deletion and delete.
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

        #endregion
    }
}
