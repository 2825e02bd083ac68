// Stand-in for DevExpress, which no registry serves: shows an image, on the WinForms PictureBox; its value is the image.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        private object editValue;

        /// <summary>The image shown: an SvgImage is kept as it is, a raster image is shown by the picture box.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is Image image) Image = image;
            }
        }
    }
}
