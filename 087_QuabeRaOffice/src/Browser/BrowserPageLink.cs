/*
 * Stores a captioned link with a description that belongs to one BrowserPageObject, and copies
 * itself into another session. With sync, Clone looks up an object of the same type and key in the
 * target session and overwrites its fields. Otherwise it creates a new object, which takes this
 * key when syncing. Caption, Link and Description are copied but Page is not, so the caller must
 * attach the clone; BrowserPageObject.Clone does this by adding each cloned link to its own
 * clone's Links.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Office.Browser
{
    [NoNavigation, DefaultClassOptions]
    public class BrowserPageLink : CalneMex, IUrlLink
    {
        private string caption;
        private string link;
        private string description;
        private BrowserPageObject page;

        public BrowserPageLink() { }
        public BrowserPageLink(Session session) : base(session) { }

        public string Caption
        {
            get => caption;
            set => SetProperty(ref caption, value);
        }

        [Size(500)]
        public string Link
        {
            get => link;
            set => SetProperty(ref link, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get => description;
            set => SetProperty(ref description, value);
        }

        /// <summary>
        /// This name must match the one on BrowserPageObject.Links so XPO pairs the two ends of the
        /// one-to-many relation.
        /// </summary>
        [Association("BrowserPage-Links")]
        public BrowserPageObject Page
        {
            get => page;
            set => SetProperty(ref page, value);
        }

        /// <summary>
        /// Clones this object into the given session.
        /// </summary>
        /// <param name="session">The session to clone into</param>
        /// <param name="sync">Whether to sync with an existing object or not</param>
        /// <param name="includeReferences">Whether to include references or not (optional - defaults to false)</param>
        /// <returns>The cloned object</returns>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            BrowserPageLink clone = null;

            var key = ((IObjectBase)this).GetKey();
            if (sync)
            {
                // Reusing a match means repeated synced clones update one object instead of
                // creating duplicates.
                clone = session.GetObjectByKey(GetType(), key) as BrowserPageLink;
            }

            if (clone == null)
            {
                clone = session.GetNewObject(GetType()) as BrowserPageLink;
                // A non-sync clone keeps the key it was created with.
                if (sync)
                    clone.SetKey(key);
            }

            // Copy properties
            clone.Caption = Caption;
            clone.Link = Link;
            clone.Description = Description;

            return clone;
        }
    }
}
