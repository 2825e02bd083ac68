/*
 * Persistent XPO object that holds a hyperlink's display caption and target URL. It is linked to
 * BO objects through the "BO-Hyperlinks" association. Setters use SetPropertyValue so the session
 * records each change.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;

namespace QuabeRa.Builder.Core.BusinessObjects {
    [ImageNameAttribute("TigerHyperlink")]
    public class StaticHyperlink : CalneMex {
        public StaticHyperlink(Session session)
            : base(session) {
        }

        private string _HyperlinkCaption;
        public string HyperlinkCaption {
            get {
                return _HyperlinkCaption;
            }

            set {
                SetPropertyValue<string>("HyperlinkCaption", ref _HyperlinkCaption, value);
            }
        }

        private string _HyperlinkURL;
        public string HyperlinkURL {
            get {
                return _HyperlinkURL;
            }

            set {
                SetPropertyValue<string>("HyperlinkURL", ref _HyperlinkURL, value);
            }
        }

        /// <summary>
        /// The association name must match the one on the other end of this relation for XPO to
        /// pair the two collections.
        /// </summary>
        [Association("BO-Hyperlinks")]
        public XPCollection<BO> BO {
            get { return GetCollection<BO>("BO"); }
        }
    }
}
