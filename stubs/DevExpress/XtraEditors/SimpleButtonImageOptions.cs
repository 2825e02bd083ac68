// Stand-in for DevExpress, which no registry serves: the image of a button and where it sits, passed to the WinForms Button's Image and ImageAlign.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        readonly SimpleButton owner;
        ImageLocation location;

        internal SimpleButtonImageOptions(SimpleButton owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }

        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                if (value != ImageLocation.Default)
                    owner.ImageAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), value.ToString());
            }
        }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;

        public object ImageList { get; set; }
    }
}
