/*
 * A stored picture with an optional URL, linked to BO objects through "BO-StaticImages" and to one
 * Brander through "Brander-StaticImages". The picture passes through a value converter so XPO can
 * store it, and a custom editor is named for it by string.
 */
using System.Drawing;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;

namespace QuabeRa.Builder.Core.BusinessObjects {
    [ImageName("TigerStaticImage")]
    public class StaticImage : CalneMex {
        public StaticImage(Session session) : base(session) { }

        Image _Image;
        /// <summary>
        /// ImageValueConverter turns the Image into a storable value on save and back on load; the
        /// PropertyEditorType value is a plain string, so it must match the editor class's full
        /// name.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter)), CustomAttribute("PropertyEditorType", "QuabeRa.Core.PropertyEditor.PictureEditor")]
        public Image Image {
            get { return _Image; }
            set { SetPropertyValue<Image>("Image", ref _Image, value); }
        }

        string _URL;
        public string URL {
            get { return _URL; }
            set { SetPropertyValue<string>("URL", ref _URL, value); }
        }

        [Association("BO-StaticImages")]
        public XPCollection<BO> BO {
            get { return GetCollection<BO>("BO"); }
        }

        Brander _Brander;
        /// <summary>
        /// Hidden from the designer and the property grid, like the matching reference on
        /// StaticHyperlink.
        /// </summary>
        [Association("Brander-StaticImages"), MemberDesignTimeVisibility(false),Browsable(false)]
        public Brander Brander {
            get { return _Brander; }
            set { SetPropertyValue<Brander>("Brander", ref _Brander, value); }
        }
    }
}
