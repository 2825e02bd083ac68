using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media.Imaging;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Core.Controls;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// Edits a picture in the picture editor (resize and the other image tools); OK keeps the edited picture.
    /// </summary>
    public class ImageEditorForm : XtraForm
    {
        private readonly PictureEditorControl editor = new PictureEditorControl();

        public ImageEditorForm()
        {
            Text = "Edit Picture";
            Width = 900;
            Height = 650;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = editor });
            Controls.Add(DialogButtons.Create(this));
        }

        /// <summary>
        /// The picture shown; reading it gives the edited picture.
        /// </summary>
        public BitmapImage Image
        {
            get { return editor.ImageEditor.Image?.ToByteArray().ToBitmapImage(); }
            set
            {
                editor.ImageEditor.Image = value;
                editor.ClearHistory();
            }
        }
    }
}
