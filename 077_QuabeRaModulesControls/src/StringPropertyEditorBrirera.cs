/*
 * Default editor for string members that chooses between a plain text box and a combo of
 * predefined values. CreateControlCore and CreateRepositoryItem run the same IsComboBoxStringEdit
 * test, so the detail control and the in-place item agree. SetupRepositoryItem then applies the
 * edit mask to whichever item was built.
 */
extern alias Xpo;
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.Helper;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp.Model;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(string), true)]
    public class StringPropertyEditorBrirera : DXPropertyEditor
    {
        RepositoryItem repositoryItem;

        public StringPropertyEditorBrirera(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            // Items of any other type keep only the base setup, with no mask applied.
            if (item is RepositoryItemStringEdit)
            {
                ((RepositoryItemStringEdit)item).Init(EditMask, EditMaskType);
            }
            else if (item is RepositoryItemPredefinedValuesStringEdit)
            {
                ((RepositoryItemPredefinedValuesStringEdit)item).Init(EditMask, EditMaskType);
            }
        }
        /// <summary>
        /// True when there is no member info, when the member is not a string, or when the model
        /// asks for at most one row. A string member with RowCount 3 is not simple.
        /// </summary>
        bool IsSimpleStringEdit()
        {
            return (MemberInfo == null) ||
                ((MemberInfo.MemberType != typeof(string)) || (((IModelCommonMemberViewItem)Model).RowCount <= 1));
        }

        /// <summary>
        /// Predefined values count only for single-line edits: RowCount 1 with non-empty
        /// PredefinedValues gives the combo, while RowCount 3 gives a plain StringEdit whatever the
        /// list holds.
        /// </summary>
        bool IsComboBoxStringEdit()
        {
            return IsSimpleStringEdit() && !string.IsNullOrEmpty(((IModelCommonMemberViewItem)Model).PredefinedValues);
        }

        protected override object CreateControlCore()
        {
            BaseEdit control;
            if (IsComboBoxStringEdit())
            {
                // The model's PredefinedValues string is turned into the list of choices by
                // PredefinedValuesEditorHelper.
                control = new PredefinedValuesStringEdit(Model.MaxLength, PredefinedValuesEditorHelper.CreatePredefinedValuesFromString(((IModelCommonMemberViewItem)Model).PredefinedValues));
            }
            else
            {
                control = new StringEdit(Model.MaxLength);
            }
            control.Font = SystemHelper.SystemFont;
            return control;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            if (IsComboBoxStringEdit())
            {
                this.repositoryItem = new RepositoryItemPredefinedValuesStringEdit(Model.MaxLength, PredefinedValuesEditorHelper.CreatePredefinedValuesFromString(((IModelCommonMemberViewItem)Model).PredefinedValues));
            }
            else
            {
                this.repositoryItem = new RepositoryItemStringEdit(Model.MaxLength);
            }
            System.Drawing.Font font = SystemHelper.SystemFont;
            repositoryItem.Appearance.Font = font;
            repositoryItem.AppearanceDisabled.Font = font;
            repositoryItem.AppearanceFocused.Font = font;
            repositoryItem.AppearanceReadOnly.Font = font;
            return repositoryItem;
        }
        public new TextEdit Control
        {
            get { return (TextEdit)base.Control; }
        }
        public override bool CanFormatPropertyValue
        {
            get { return true; }
        }
    }
}
