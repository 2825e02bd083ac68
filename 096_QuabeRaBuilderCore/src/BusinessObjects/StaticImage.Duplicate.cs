/*
 * Persistent image record holding a picture, a URL text and an XPO association to BO objects. The
 * picture is converted for storage by ImageValueConverter and is edited in the UI with the
 * PictureEditor type named in the attribute.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using System.Drawing;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    [ImageName("TigerStaticImage")]
    public class StaticImage : CalneMex
    {
        private Image _Image;
        private string _URL;
        public StaticImage(Session session) : base(session) { }

        /// <summary>
        /// The converter turns the Image into a storable form and back when XPO reads and writes
        /// the column.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        [Custom("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.PictureEditor")]
        public Image Image
        {
            get {
                return _Image; 
            }
            set { 
                base.SetPropertyValue("Image", ref _Image, value); 
            }
        }

        public string URL
        {
            get {
                return _URL;
            }
            set
            {
                base.SetPropertyValue("URL", ref _URL, value);
            }
        }

        /// <summary>
        /// GetCollection returns the collection XPO keeps for the "BO-StaticImages" association,
        /// which is why this property has no setter.
        /// </summary>
        [Association("BO-StaticImages")]
        public XPCollection<BO> BO
        {
            get { return GetCollection<BO>("BO"); }
        }

    }
}
