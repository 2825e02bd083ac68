/*
 * Persistent XPO object that stores a picture together with a URL. It is linked to BO objects
 * through the "BO-StaticImages" association. Setters go through SetPropertyValue so the session
 * tracks edits.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;

namespace QuabeRa.Builder.Core.BusinessObjects {
    [ImageName("TigerStaticImage")]
    public class StaticImage : CalneMex {
        public StaticImage(Session session)
            : base(session) {
        }

        private System.Drawing.Image _Image;
        /// <summary>
        /// The converter turns the Image into a storable form for persistence, and the custom
        /// editor type makes the UI show it with PictureEditor. This is the same converter that
        /// PropertyAttributeBuilder attaches to generated Image members.
        /// </summary>
        [CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.PictureEditor"),
        ValueConverterAttribute(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
        public System.Drawing.Image Image {
            get {
                return _Image;
            }
            set {
                SetPropertyValue<System.Drawing.Image>("Image", ref _Image, value);
            }
        }

        private string _URL;
        public string URL {
            get {
                return _URL;
            }

            set {
                SetPropertyValue<string>("URL", ref _URL, value);
            }
        }

        [Association("BO-StaticImages")]
        public XPCollection<BO> BO {
            get { return GetCollection<BO>("BO"); }
        }
    }
}
