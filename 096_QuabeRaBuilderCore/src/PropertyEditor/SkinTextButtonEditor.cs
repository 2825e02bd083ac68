/*
 * Property editor that stores a skin name chosen from a dialog rather than typed. The button edit
 * ignores all key presses, and clicking its button opens the SkinEditBuilder menu; on OK the
 * selected skin name becomes the editor value.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using QuabeRa.Builder.Core.Builder;


namespace QuabeRa.Builder.Core.PropertyEditor
{
    internal class SkinTextButtonEditor : DXPropertyEditor
    {
       

        private ButtonEdit editor;
        /// <summary>
        /// Built with the editor, so the skin menu and all its previews are made once per editor
        /// instance.
        /// </summary>
        private SkinEditBuilder skin = new SkinEditBuilder();
        public SkinTextButtonEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {

        }

        protected override object CreateControlCore()
        {


            editor= new ButtonEdit();
            editor.ButtonClick+=new ButtonPressedEventHandler(SkinTexButtonEdit_ButtonClick); 
            editor.KeyPress +=new KeyPressEventHandler(editor_KeyPress);
         
            
            return editor;

        }

        /// <summary>
        /// Marking every key press handled blocks typing, so the value can only change through the
        /// dialog.
        /// </summary>
        private void editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {

            return new RepositoryItemButtonEdit();
        }

        private void SkinTexButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
            // Only an OK result changes the value; if no skin was selected it becomes an empty
            // string.
            if(skin.ShowMenu()==DialogResult.OK)
            {
                editor.EditValue = skin.GetSelectedSkinName();
            }

        }
    }
}
