// Stand-in for DevExpress, which no registry serves: shows an image, on the WinForms PictureBox; its value is the image.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public DevExpress.Utils.Svg.SvgImage EditValue { get; set; }
    }
}
