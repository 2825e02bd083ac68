// Stand-in for DevExpress, which no registry serves: the images a check editor draws for its states (kept as set).
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
        public Image ImageGrayed { get; set; }
    }
}
