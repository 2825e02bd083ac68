/*
 * Edits a property with a RatingEditor control, or with a RepositoryItemRatingEditor for in-place
 * editing, and sets the system font on both.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    public class RatingPropertyEditorBrirera : DXPropertyEditor
    {
        public RatingPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model)
        {
        }
        
        protected override object CreateControlCore()
        {
            // Enabled takes AllowEdit's value when the control is created; this line does not read
            // AllowEdit again afterwards.
            return new RatingEditor() { Font = SystemHelper.SystemFont, Enabled = this.AllowEdit.ResultValue };
        }
        
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemRatingEditor item = new RepositoryItemRatingEditor();
            // The font is set for each appearance state so that in-place cells keep it in every
            // state.
            item.Appearance.Font = SystemHelper.SystemFont;
            item.AppearanceDisabled.Font = SystemHelper.SystemFont;
            item.AppearanceFocused.Font = SystemHelper.SystemFont;
            item.AppearanceReadOnly.Font = SystemHelper.SystemFont;

            return item;
        }
    }
}
