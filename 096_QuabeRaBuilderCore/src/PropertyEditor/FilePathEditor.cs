/*
 * String property editor whose control is a button edit. Clicking the button opens a file dialog,
 * and a confirmed choice puts the chosen file path into the edit value. The editor binds that
 * value to the string property in the usual way.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors.Controls;
using Ow = System.Object;
using System.Windows.Forms;

namespace QuabeRa.Builder.Core.PropertyEditor
{
     /// <summary>
     /// Registered as an editor for string properties.
     /// </summary>
     [PropertyEditor(typeof(string))]
     class FilePathEditor : DXPropertyEditor
     {
          /// <summary>
          /// One dialog per editor instance, reused for each click, so it keeps its last folder and
          /// settings.
          /// </summary>
          private OpenFileDialog openFile = new OpenFileDialog();
          private ButtonEdit editor;
          protected override Ow CreateControlCore()
          {
               editor = new ButtonEdit();
               editor.ButtonClick += editor_ButtonClick;
               return editor;
          }

          void editor_ButtonClick(object sender, ButtonPressedEventArgs e)
          {
               // A cancelled dialog leaves the current value unchanged.
               if (openFile.ShowDialog() == DialogResult.OK)
               {
                    editor.EditValue = openFile.FileName;
               }
          }

          protected override RepositoryItem CreateRepositoryItem()
          {
               // The repository item gets no ButtonClick handler, so only the control from
               // CreateControlCore opens the dialog.
               RepositoryItemButtonEdit repositoryItem = new RepositoryItemButtonEdit();
               return repositoryItem;
          }

          public FilePathEditor(System.Type objectType, DictionaryNode info)
               : base(objectType, info)
          { }
     }
}
