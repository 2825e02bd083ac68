/*
 * Default editor for TimeSpan members: a TimeSpanEdit in detail views and a TimeSpan repository
 * item in place, both styled with the system font.
 */
extern alias Xpo;
using System;
using DevExpress.Utils;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;
using QuabeRa.ModuleBase.Helper;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(TimeSpan), true)]
    public class TimeSpanPropertyEditorBrirera : DXPropertyEditor
    {
        public TimeSpanPropertyEditorBrirera(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }
        protected override object CreateControlCore()
        {
            // Enabled is taken from AllowEdit once, when the control is built.
            return new TimeSpanEdit() { Font = SystemHelper.SystemFont, Enabled = AllowEdit.ResultValue };
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeSpanEdit();
        }
        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            System.Drawing.Font font = SystemHelper.SystemFont;
            // Fonts are set here, after the base setup, so every item passed in gets them. The
            // cast throws for an item of any other type.
            RepositoryItemTimeSpanEdit radioEdit = (RepositoryItemTimeSpanEdit)item;
            radioEdit.Appearance.Font = font;
            radioEdit.AppearanceDisabled.Font = font;
            radioEdit.AppearanceFocused.Font = font;
            radioEdit.AppearanceReadOnly.Font = font;
        }
        /// <summary>
        /// Returning true lets the base apply the model's display format.
        /// </summary>
        public override bool CanFormatPropertyValue
        {
            get { return true; }
        }

    }
}
