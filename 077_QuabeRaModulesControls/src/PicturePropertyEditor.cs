/*
 * Supplies a non-default editor for Image members. The standalone control is a TigerPictureEdit
 * with a double-click prompt, and the in-place item is a vertically stretched picture with blank
 * null text. The editor field is set only in CreateControlCore, so writing Disable before the
 * control exists throws NullReferenceException.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(System.Drawing.Image), false)]
    public class PicturePropertyEditor : DXPropertyEditor
    {
        TigerPictureEdit editor;
        public PicturePropertyEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
        }
        protected override object CreateControlCore()
        {
            editor = new TigerPictureEdit();
            editor.Properties.NullText = "Double Click to Add Image";
            editor.Enabled = AllowEdit.ResultValue;
            return editor;
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemPictureEdit item = new RepositoryItemPictureEdit();
            item.SizeMode = PictureSizeMode.StretchVertical;
            item.AutoHeight = true;
            item.CustomHeight = 100;
            item.NullText = " ";
            return item;
        }
        public bool Disable
        {
            // Forwards to the control, which then hides its menus and blocks double-click loading.
            set { editor.Disable = value; }
        }
    }
}
