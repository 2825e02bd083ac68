/*
 * Acts as the default editor for every enum property: it reuses the base ImageComboBoxEdit and
 * only switches it to the system font and enables it according to AllowEdit.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using System;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls {
    [PropertyEditor(typeof(Enum), true)]
    public class EnumPropertyEditorBrirera : EnumPropertyEditor {
        public EnumPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) {
        }
        protected override object CreateControlCore() {
            var control = (ImageComboBoxEdit)base.CreateControlCore();
            control.Font = SystemHelper.SystemFont;
            control.Enabled = AllowEdit.ResultValue;
            return control;
        }
    }
}
