/*
 * Picture edit used by the image property editor. It stores pictures as byte arrays and starts
 * with its context menu, scroll bars, zoom, camera and edit items available. A left double-click
 * inside the picture area becomes a click on one of its context menu entries.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace QuabeRa.Modules.Controls
{
    internal class TigerPictureEdit : PictureEdit
    {
        private bool _Disable;
        public TigerPictureEdit()
        {
            Properties.NullText = " ";
            Properties.PictureStoreMode = PictureStoreMode.ByteArray;
            Properties.SizeMode = PictureSizeMode.Squeeze;
            Properties.ShowMenu = true;
            Properties.ShowScrollBars = true;
            Properties.ShowZoomSubMenu = DefaultBoolean.True;
            Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            Properties.ShowEditMenuItem = DefaultBoolean.True;
        }

        /// <summary>
        /// Setting true hides the menu and scrollbars and blocks the double-click load; setting
        /// false hides nothing.
        /// </summary>
        public bool Disable
        {
            set
            {
                _Disable = value;
                if (value)
                {
                    Properties.ShowMenu = false;
                    Properties.ShowScrollBars = false;
                    Properties.ShowZoomSubMenu = DefaultBoolean.False;
                    Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Never;
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // Base handling runs first, even when the edit is disabled.
            base.OnMouseDoubleClick(e);
            if (_Disable)
            {
                return;
            }
            // Every condition must hold: left button, a real double click, menu shown, not
            // read-only, and the point inside the edit area. Setting Disable to true also fails
            // this check by clearing ShowMenu.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && Properties.ShowMenu &&
                !Properties.ReadOnly && ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit)
            {
                // Fires the click of the menu entry at index 4, so the double-click does what that
                // entry does.
                Menu.Items[4].GenerateClickEvent();
            }
        }
    }
}
