using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Pdf;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Pdf.BusinessObjects
{
    /// <summary>
    /// Database object where all the data is saved to. Each instance of this 
    /// object consists of a file that was saved with this application. Once 
    /// created these file will always be linked to the database.
    /// </summary>
    [DefaultProperty("Name")]
    public class MainPdfObject : PdfObject, IMainObject, IInstallationObject
    {
        #region Private

        private string _Category;
        private string _SoftwareVersion;
        private string viewerInstallId;
        private int versionInterval;

        #endregion

        #region Base

        /// <summary>
        /// Default constructor needed by XPO
        /// </summary>
        public MainPdfObject() : base() { }

        /// <summary>
        /// Default constructor needed by XPO
        /// </summary>
        /// <param name="session">Database session</param>
        public MainPdfObject(Session session)
            : base(session)
        {
        }

        #endregion

        /// <summary>
        /// Category of this document
        /// </summary>
        [Category("Configuration")]
        [Description("Category of this XML document.")]
        public string Category { get => _Category; set => SetPropertyValue(nameof(Category), ref _Category, value); }

        /// <summary>
        /// Version of the software this document was saved in
        /// </summary>
        [Category("Configuration")]
        [Description("Version of this software that this document was saved in.")]
        public string SoftwareVersion { get => _SoftwareVersion; set => SetProperty(ref _SoftwareVersion, value); }

        /// <summary>
        /// Installation id of the viewer of this document.
        /// </summary>
        public string ViewerInstallId { get => viewerInstallId; set => SetPropertyValue(nameof(ViewerInstallId), ref viewerInstallId, value); }

        /// <summary>
        /// Current document will increment this value
        /// </summary>
        public int VersionInterval { get => versionInterval; set => SetProperty(ref versionInterval, value); }

        /// <summary>
        /// Increments the counter and saves it before returning, so each call yields the next
        /// number, for example 4 becomes 5.
        /// </summary>
        public int GetVersionInterval()
        {
            VersionInterval++;
            SaveChanges(true);
            return VersionInterval;
        }

        /// <summary>
        /// Deletes and commits the session's transaction at once rather than waiting for the
        /// caller's commit.
        /// </summary>
        public void CommitDelete()
        {
            Delete();
            Session.CommitTransaction();
        }

        public void CommitSave()
        {
            // Saves and commits immediately in the session's transaction.
            Save();
            Session.CommitTransaction();
        }

        /// <summary>
        /// Custom clone to also clone all required content
        /// </summary>
        /// <param name="session"></param>
        /// <param name="sync"></param>
        /// <param name="includeReferences"></param>
        /// <returns></returns>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            // Get core object
            var clone = base.Clone(session, sync, true) as MainPdfObject;
            // A failed cast returns null and no linked content is cloned.
            if (clone == null)
            {
                return clone;
            }
            // Get module
            IDocumentModuleService service = TypeRepository.GetItem<IDocumentModuleService>();
            // Each linked document's content is cloned and saved into the target session, so a
            // copied record does not point at the source's content.
            foreach (PdfDocumentItem doc in Documents)
            {
                // Get actuale content
                var content = service.GetModuleObject(DbSession, doc.ContentType, doc.DocumentId);
                // Documents whose content cannot be found are skipped.
                if (content != null)
                {
                    // Clone actual content
                    var content_clone = content.Clone(session, true, false) as IDatabaseObject;
                    if (content_clone != null)
                    {
                        content_clone.SaveChanges(true);
                    }
                }
            }
            // In sync mode the clone takes this object's key so both copies denote the same
            // record.
            if (sync)
            {
                clone.SetKey(GetKey());
            }
            return clone;
        }
    }
}
