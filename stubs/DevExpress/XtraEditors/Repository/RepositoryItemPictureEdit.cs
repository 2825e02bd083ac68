// Stand-in for DevExpress, which no registry serves: the settings of a picture editor.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName => "PictureEdit";
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool EnableLODImages { get; set; }
        public bool ShowMenu { get; set; } = true;
        public bool ShowScrollBars { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        /// <summary>Whether the editor's value is an Image or the image's bytes.</summary>
        public DevExpress.XtraEditors.Controls.PictureStoreMode PictureStoreMode { get; set; }
        /// <summary>The height of a grid row that shows the picture; kept as set.</summary>
        public int CustomHeight { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public System.Drawing.Image InitialImage { get; set; }
        public DevExpress.XtraEditors.Controls.CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
