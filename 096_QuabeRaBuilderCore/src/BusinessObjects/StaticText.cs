using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// A notice in rich text, with its background colour, shown in turn on the forms of designed
    /// business objects.
    /// </summary>
    [ImageName("TigerText")]
    public class StaticText : CalneMex
    {
        private byte[] _RTF;
        private Color _BackGroundColor;

        public StaticText(Session session) : base(session) { }

        /// <summary>
        /// The text in the word processor's internal format.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public byte[] RTF
        {
            get { return _RTF; }
            set { SetPropertyValue("RTF", ref _RTF, value); }
        }

        public Color BackGroundColor
        {
            get { return _BackGroundColor; }
            set { SetPropertyValue("BackGroundColor", ref _BackGroundColor, value); }
        }

        [Association("BO-StaticTexts")]
        public XPCollection<BO> BO
        {
            get { return GetCollection<BO>("BO"); }
        }
    }
}
