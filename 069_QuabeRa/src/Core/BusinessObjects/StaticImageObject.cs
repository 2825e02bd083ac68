/*
 * Persists an image together with a URL and links it to four kinds of form through named
 * association collections. XPO stores Image through ImageValueConverter. The explicit
 * IStaticImage.Image member reuses that converter to give callers raw bytes and to accept bytes
 * back.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// Static image element that can be shared across plain, web database, web API and REST forms; it holds
    /// image data and a URL side by side.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [DeferredDeletion(false)]
    public class StaticImageObject : CalneMex, IStaticImageObject, IStaticImage
    {
        public StaticImageObject(Session session) : base(session) { }        
        Image _Image;
        string _URL;
        /// <summary>
        /// The converter turns the Image into bytes for the database column and back into an Image
        /// on load.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        public Image Image
        {
            get
            {
                return _Image;
            }
            set
            {
                SetPropertyValue("Image", ref _Image, value);
            }
        }
        /// <summary>
        /// The image as the stored bytes, for callers that take it through IStaticImage.
        /// </summary>
        byte[] IStaticImage.Image
        {
            // Each read builds a new converter and encodes the current image again, so every call
            // returns a new byte array. Changes to that array do not reach the stored image.
            get { return (byte[])new ImageValueConverter().ConvertToStorageType(Image); }
            // Setting decodes the bytes and goes through the Image setter, so the change is
            // tracked like any other edit.
            set { Image = (Image)new ImageValueConverter().ConvertFromStorageType(value); }
        }
        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                SetPropertyValue("URL", ref _URL, value);
            }
        }
        /// <summary>
        /// The association names here must match the form-side ends exactly, as for the other
        /// shared elements.
        /// </summary>
        [Association("Form-StaticImages")]
        public XPCollection<FormObject> Form
        {
            get
            {
                return GetCollection<FormObject>("Form");
            }
        }
        [Association("DataForm-StaticImages")]
        public XPCollection<WebDatabaseFormObject> DataForm
        {
            get
            {
                return GetCollection<WebDatabaseFormObject>("DataForm");
            }
        }
        [Association("RestForm-StaticImages")]
        public XPCollection<RestFormObject> RestForm
        {
            get
            {
                return GetCollection<RestFormObject>("RestForm");
            }
        }
        [Association("WebDataForm-StaticImages")]
        public XPCollection<WebDataFormObject> WebDataForm
        {
            get
            {
                return GetCollection<WebDataFormObject>("WebDataForm");
            }
        }
    }
}
