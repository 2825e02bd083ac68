// Stand-in for DevExpress, which no registry serves: the image shown in the ribbon's empty area and its padding.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonEmptyAreaImageOptions : DevExpress.Utils.ImageOptions
    {
        public Padding ImagePadding { get; set; }
    }
}
