/*
 * Edits a member as an on/off ToggleSwitch in detail views and as a toggle repository item in
 * place, both in the system font. It carries no PropertyEditor attribute, so it is not registered
 * as a default editor.
 */
extern alias Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;
using System;
using QuabeRa.ModuleBase.Helper;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;

namespace QuabeRa.Modules.Controls
{
    public class TogglePropertyEditorBrirera : DXPropertyEditor
    {
        public TogglePropertyEditorBrirera(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
            // Binds the member to the switch's IsOn property instead of the default edit value,
            // and lets the base keep the control's Enabled state in step with editing rights.
            ControlBindingProperty = "IsOn";
            CanUpdateControlEnabled = true;
        }

        protected override object CreateControlCore()
        {
            System.Drawing.Font font = SystemHelper.SystemFont;
            ToggleSwitch toggle = new ToggleSwitch() { Font = font, Enabled = AllowEdit.ResultValue };
            return toggle;
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            System.Drawing.Font font = SystemHelper.SystemFont;
            RepositoryItemToggleSwitch radioEdit = new RepositoryItemToggleSwitch();
            radioEdit.Appearance.Font = font;
            radioEdit.AppearanceDisabled.Font = font;
            radioEdit.AppearanceFocused.Font = font;
            radioEdit.AppearanceReadOnly.Font = font;
            // ShowText makes the switch show its on/off text beside it.
            radioEdit.ShowText = true;
            return radioEdit;
        }
    }
}
