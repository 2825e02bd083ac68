/*
 * Registers an editor for Image properties that hosts a TigerPictureEdit scaled with Squeeze, both
 * as the standalone control and as the repository item for in-place editing. The editor's Disable
 * setter passes through to the control, which then hides its picture menu and ignores
 * double-clicks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    [PropertyEditor(typeof(System.Drawing.Image))]
    class PictureEditor : DXPropertyEditor
    {
        TigerPictureEdit editor;
        public PictureEditor(Type objectType, DictionaryNode info) : base(objectType, info) { }
        protected override object CreateControlCore()
        {
            editor = new TigerPictureEdit();
            editor.Properties.SizeMode = PictureSizeMode.Squeeze;
            return editor;
        }
        /// <summary>
        /// Repeats the Squeeze mode so in-place editing scales images the same way as the
        /// standalone control.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageEdit { SizeMode = PictureSizeMode.Squeeze };
        }
        /// <summary>
        /// Write-only and forwarded to the control made in CreateControlCore, so it takes effect
        /// only after that control exists.
        /// </summary>
        public bool Disable
        {
            set { editor.Disable = value; }
        }
    }

    class TigerPictureEdit : PictureEdit
    {
        private bool _Disable;
        public TigerPictureEdit()
            : base()
        {
        }
        public bool Disable
        {
            set
            {
                _Disable = value;
                // The menu is hidden while the flag is set.
                Properties.ShowMenu = !_Disable;
            }
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Checked before the menu tests, so a disabled control ignores double-clicks even if
            // ShowMenu is turned back on elsewhere.
            if (_Disable)
            {
                return;
            }
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && Properties.ShowMenu && !Properties.ReadOnly)
            {
                if (ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit)
                    Menu.Items[4].GenerateClickEvent();
            }
        }
    }
}
