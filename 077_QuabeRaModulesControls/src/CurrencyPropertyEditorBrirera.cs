/*
 * Supplies a non-default XAF editor for decimal members that edits through a calculator drop-down
 * and shows the value as currency. CreateControlCore builds the standalone CalcEdit.
 * CreateRepositoryItem builds the in-place item with the system font on all five appearance
 * states, and SetupRepositoryItem then sets the currency mask and format on that item.
 */
using System;
using System.Drawing;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(decimal), false)]
    public class CurrencyPropertyEditorBrirera : DXPropertyEditor
    {
        public CurrencyPropertyEditorBrirera(Type objectType, IModelMemberViewItem info) : base(objectType, info) { }

        protected override object CreateControlCore()
            => new CalcEdit { Font = SystemHelper.SystemFont, Enabled = AllowEdit.ResultValue };

        protected override RepositoryItem CreateRepositoryItem()
        {
            var font = SystemHelper.SystemFont;
            var repItem = new RepositoryItemCalcEdit
            {
                Appearance = { Font = font },
                AppearanceDisabled = { Font = font },
                AppearanceDropDown = { Font = font },
                AppearanceFocused = { Font = font },
                AppearanceReadOnly = { Font = font }
            };
            return repItem;
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            // Only the RepositoryItemCalcEdit made by CreateRepositoryItem passes this cast; any
            // other item throws InvalidCastException.
            var repositoryItemSpinEdit = (RepositoryItemCalcEdit)item;
            repositoryItemSpinEdit.Mask.MaskType = MaskType.Numeric;
            repositoryItemSpinEdit.DisplayFormat.FormatType = FormatType.Numeric;
            // "c" is the culture-sensitive currency specifier, so under en-US 1234.5 is shown as
            // $1,234.50.
            repositoryItemSpinEdit.Mask.EditMask = "c";
            repositoryItemSpinEdit.DisplayFormat.FormatString = "c";
        }
    }
}
