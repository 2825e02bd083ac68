/*
 * Image property editor that uses a PictureEdit subclass, with the Squeeze size mode set on both
 * the control and the repository item used for in-place editing. The Disable flag passes from the
 * property editor to the control, where it also switches the context menu on or off. When the flag
 * is true, a left double-click inside the image runs the fifth item of the control's context menu.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace QuabeRa.Builder.Core.PropertyEditor
{
    [PropertyEditor(typeof(System.Drawing.Image))]
    internal class PictureEditor : DXPropertyEditor
    {
        TigerPictureEdit editor;
        public PictureEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        { }
        protected override object CreateControlCore()
        {
            editor = new TigerPictureEdit();
            editor.Properties.SizeMode = PictureSizeMode.Squeeze;
            
            return editor;
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemImageEdit repositoryItemImageEdit = new RepositoryItemImageEdit();

            
            repositoryItemImageEdit.SizeMode = PictureSizeMode.Squeeze;
            return repositoryItemImageEdit;
        }

        /// <summary>
        /// Forwards to the control, so it may only be set after CreateControlCore has created it.
        /// </summary>
        public bool Disable
        {
            set
            {
                
                editor.Disable = value;
                
            }
        }
    }


    internal class TigerPictureEdit : PictureEdit
    {
        private bool _Disable=false;

        /// <summary>
        /// Setting true shows the context menu and enables the double-click shortcut; setting false
        /// turns off both.
        /// </summary>
        public bool Disable
        {
            set
            {
                _Disable = value;
                this.Properties.ShowMenu = _Disable;
            }
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {

            // Base handling runs first, so default double-click behavior happens even when the
            // shortcut is off.
            base.OnMouseDoubleClick(e);
            if (!_Disable) return;

            // Requires a left double-click, the menu shown and the editor not read-only, so a
            // read-only image cannot be changed this way.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && Properties.ShowMenu == true && !Properties.ReadOnly)
            {
                // Only clicks inside the edit area trigger the menu item, not clicks on borders.
                if (ViewInfo.CalcHitInfo(new System.Drawing.Point(e.X, e.Y)).IsInEdit)
                {
                    Menu.Items[4].GenerateClickEvent();
                }

            }
        }
    }

}
