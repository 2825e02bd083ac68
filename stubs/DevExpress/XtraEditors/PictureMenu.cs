// Stand-in for DevExpress, which no registry serves: the context menu of a picture editor and what each item does to the image.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class PictureMenu
    {
        public PictureMenu(PictureEdit edit)
        {
            Items.Add(new DXMenuItem("Cut", (s, e) => { if (edit.Image != null) Clipboard.SetImage(edit.Image); edit.SetImage(null); }));
            Items.Add(new DXMenuItem("Copy", (s, e) => { if (edit.Image != null) Clipboard.SetImage(edit.Image); }));
            Items.Add(new DXMenuItem("Paste", (s, e) => { if (Clipboard.ContainsImage()) edit.SetImage(Clipboard.GetImage()); }));
            Items.Add(new DXMenuItem("Delete", (s, e) => edit.SetImage(null)));
            Items.Add(new DXMenuItem("Load", (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*" })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        edit.SetImage(Image.FromFile(dialog.FileName));
                }
            }));
            Items.Add(new DXMenuItem("Save", (s, e) =>
            {
                if (edit.Image == null)
                    return;
                using (var dialog = new SaveFileDialog { Filter = "PNG|*.png" })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        edit.Image.Save(dialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                }
            }));
        }

        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}
