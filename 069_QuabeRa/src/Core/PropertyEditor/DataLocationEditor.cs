/*
 * XAF property editor for a string property that holds a database file path. It shows a button
 * edit with two image buttons. "New Database" opens a save dialog, and any other button opens an
 * open dialog; the path chosen becomes the editor's value. The dialogs, the control and its
 * buttons are built once in the constructor, and CreateControlCore wires the click handler and
 * returns that same control.
 */
using System;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Controls;
using DevExpress.ExpressApp.Win.Editors;

namespace QuabeRa.Core.PropertyEditor
{
    [PropertyEditor(typeof(string))]
    class DataLocationEditor : DXPropertyEditor
    {
        private System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();
        private System.Windows.Forms.SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();
        private DevExpress.XtraEditors.ButtonEdit editor = new ButtonEdit();

        public DataLocationEditor(Type objectType, DevExpress.ExpressApp.DictionaryNode info)
            : base(objectType, info)
        {
            // The filter format is description|pattern, so both dialogs list only .cysalin files.
            openFile.Filter = "TSBuilder Database|*.cysalin";
            // The save dialog uses the same filter, so new databases get the same extension.
            saveFile.Filter = "TSBuilder Database|*.cysalin";

            // Removes the default ellipsis button that a ButtonEdit has, so only the two buttons
            // below are shown.
            editor.Properties.Buttons.Clear();
            // Glyph buttons show the Image set below instead of a built-in symbol.
            EditorButton NewButton = new EditorButton(ButtonPredefines.Glyph);
            EditorButton OpenButton = new EditorButton(ButtonPredefines.Glyph);

            NewButton.Image = global::QuabeRa.Core.Properties.Resources.TigerNew;
            OpenButton.Image = global::QuabeRa.Core.Properties.Resources.TigerOpen;

            // The caption also acts as the key in editor_ButtonClick, so renaming it changes which
            // dialog the button opens.
            NewButton.Caption = "New Database";
            OpenButton.Caption = "Open Database";

            this.editor.Properties.Buttons.Add(NewButton);
            this.editor.Properties.Buttons.Add(OpenButton);

        }

        protected override object CreateControlCore()
        {
            editor.ButtonClick += new ButtonPressedEventHandler(editor_ButtonClick);
            return editor;
        }

        void editor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Any button whose caption is not "New Database" falls through to the open dialog.
            if (e.Button.Caption == "New Database")
            {
                // Cancelling either dialog leaves the current value unchanged.
                if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    editor.EditValue = saveFile.FileName;
                }
            }
            else
            {
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    editor.EditValue = openFile.FileName;
                }
            }
        }

        /// <summary>
        /// Used for in-place editing; it is a plain button edit without the two custom buttons or
        /// the click handler.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemButtonEdit repository = new RepositoryItemButtonEdit();
            return repository as RepositoryItem;
        }
    }
}
