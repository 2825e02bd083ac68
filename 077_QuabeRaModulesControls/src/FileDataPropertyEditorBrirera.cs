/*
 * Acts as the default editor for FileData properties: it keeps the base FileDataEdit, switching
 * only its font to the system font and its enabled state to AllowEdit.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.FileAttachments.Win;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using System;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls {
    [PropertyEditor(typeof(FileData), true)]
    public class FileDataPropertyEditorBrirera : FileDataPropertyEditor {

        public FileDataPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override object CreateControlCore() {
            var control = (FileDataEdit)base.CreateControlCore();
            control.Font = SystemHelper.SystemFont;
            control.Enabled = AllowEdit.ResultValue;
            return control;
        }
    }
}
