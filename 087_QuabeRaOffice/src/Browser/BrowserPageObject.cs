using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Browser.Interfaces;

namespace QuabeRa.Office.Browser
{
    /// <summary>
    /// Represents Browser Page Object class.
    /// </summary>
    public class BrowserPageObject : QuabeRa.Core.BusinessObjects.CalneMex, IBrowserPage
    {
        private string name;
        private string description;
        private string url;
        private string notes;

        private ISyncList<BrowserPageLink> links;

        public BrowserPageObject() { }
        public BrowserPageObject(Session session) : base(session) { }

        public string Name
        {
            get => name;
            set => SetProperty(ref name, value);
        }

        [Size(SizeAttribute.Unlimited)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Description
        {
            get => description;
            set => SetProperty(ref description, value);
        }

        [Size(500)]
        public string Url
        {
            get => url;
            set => SetProperty(ref url, value);
        }

        [Size(SizeAttribute.Unlimited)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Notes
        {
            get => notes;
            set => SetProperty(ref notes, value);
        }

        /// <summary>
        /// Gets the links of this page.
        /// </summary>
        /// <value>The links of this page.</value>
        ISyncList<BrowserPageLink> IBrowserPage.Links
        {
            get
            {
                // Built lazily once and then reused, so every caller of the interface shares one
                // wrapper over the same collection.
                if (links == null)
                    links = new XpoList<BrowserPageLink>(Links);

                return links;
            }
        }

        /// <summary>
        /// Aggregated, so links are owned by the page and deleted with it; hidden from the UI and
        /// reached through the interface.
        /// </summary>
        [Browsable(false), Association(@"BrowserPage-Links"), Aggregated]
        public XPCollection<BrowserPageLink> Links => GetCollection<BrowserPageLink>(nameof(Links));

        /// <summary>
        /// Clones this object into the given session.
        /// </summary>
        /// <param name="session">The session to clone into</param>
        /// <param name="sync">Whether to sync with an existing object or not</param>
        /// <param name="includeReferences">Whether to include references or not (optional - defaults to false)</param>
        /// <returns>The cloned object</returns>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            BrowserPageObject clone = null;

            // The key is read before the target session is touched, so a synced copy can take the
            // same identity.
            var key = ((IObjectBase)this).GetKey();
            if (sync)
            {
                // With sync, an existing object under the same key is updated in place instead of
                // duplicated.
                clone = session.GetObjectByKey(GetType(), key) as BrowserPageObject;
            }

            if (clone == null)
            {
                // Reached when not syncing or when no match exists; a new object gets the source
                // key only when syncing, so repeated syncs hit the same row.
                clone = session.GetNewObject(GetType()) as BrowserPageObject;
                if (sync)
                    clone.SetKey(key);
            }

            // Copy properties
            clone.Name = Name;
            clone.Description = Description;
            clone.Url = Url;
            clone.Notes = Notes;

            // Copy links
            foreach (var link in Links)
            {
                var item = link.Clone(session, sync, includeReferences) as BrowserPageLink;
                clone.Links.Add(item);
            }

            return clone;
        }
    }
}
