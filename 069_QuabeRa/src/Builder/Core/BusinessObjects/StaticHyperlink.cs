/*
 * A stored hyperlink made of a caption and a target URL, tied to BO objects through the
 * "BO-Hyperlinks" association and to one Brander through "Brander-Hyperlinks". Its setters go
 * through SetPropertyValue, so XPO tracks each change and raises property-changed notifications.
 */
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Builder.Core.BusinessObjects {
    [ImageName("TigerHyperlink")]
    public class StaticHyperlink : CalneMex {
        public StaticHyperlink(Session session) : base(session) { }


        string _HyperlinkCaption;
        public string HyperlinkCaption {
            get { return _HyperlinkCaption; }
            set { SetPropertyValue<string>("HyperlinkCaption", ref _HyperlinkCaption, value);  }
        }

        string _HyperlinkURL;
        public string HyperlinkURL {
            get { return _HyperlinkURL; }
            set { SetPropertyValue<string>("HyperlinkURL", ref _HyperlinkURL, value); }
        }

        /// <summary>
        /// GetCollection fills this from the association named here, so the name must match the
        /// Association attribute on the other end.
        /// </summary>
        [Association("BO-Hyperlinks")]
        public XPCollection<BO> BO {
            get { return GetCollection<BO>("BO"); }
        }

        Brander _Brander;
        /// <summary>
        /// These attributes keep the Brander reference out of the designer and the property grid;
        /// code can still set it.
        /// </summary>
        [Association("Brander-Hyperlinks"), MemberDesignTimeVisibility(false), Browsable(false)]
        public Brander Brander {
            get { return _Brander; }
            set { SetPropertyValue<Brander>("Brander", ref _Brander, value); }
        }



    }
}
