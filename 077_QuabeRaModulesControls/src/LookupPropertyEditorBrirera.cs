/*
 * Makes the default editor for persistent XPO object references a lookup. It reuses the base
 * LookupPropertyEditor control and adds only the system font and an enabled state taken from
 * AllowEdit.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    [ToolboxItem(false)]
    [PropertyEditor(typeof(XPBaseObject), true)]
    public class LookupPropertyEditorBrirera : LookupPropertyEditor
    {
        public LookupPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }

        protected override object CreateControlCore()
        {
            // Assumes the base returns a LookupEdit.
            var current = (LookupEdit)base.CreateControlCore();
            current.Font = SystemHelper.SystemFont;
            current.Enabled = AllowEdit.ResultValue;

            return current;
        }
    }
}
