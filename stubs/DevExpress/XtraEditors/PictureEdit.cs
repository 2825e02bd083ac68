// Stand-in for DevExpress, which no registry serves: shows an image, on the WinForms PictureBox; its value is the image
// (or its bytes, as the item's PictureStoreMode says). Its menu cuts, copies, pastes, deletes, loads and saves it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object MenuManager { get; set; }
        private object editValue;

        /// <summary>The image shown: an SvgImage is kept as it is, a raster image is shown by the picture box.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is Image image) Image = image;
                else if (value is byte[] bytes) Image = bytes.Length == 0 ? null : Image.FromStream(new System.IO.MemoryStream(bytes));
                else if (value == null) Image = null;
                EditValueChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }

        public event System.EventHandler EditValueChanged;

        private PictureMenu menu;

        /// <summary>The editor's context menu: Cut, Copy, Paste, Delete, Load, Save.</summary>
        public PictureMenu Menu => menu ?? (menu = new PictureMenu(this));

        public PictureEditViewInfo ViewInfo => new PictureEditViewInfo(this);

        /// <summary>The image as the item keeps it: its bytes in ByteArray mode, else the image.</summary>
        internal void SetImage(Image image)
        {
            if (image == null || Properties.PictureStoreMode != DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray)
            {
                EditValue = image;
                return;
            }
            using (var stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                EditValue = stream.ToArray();
            }
        }
    }
}
