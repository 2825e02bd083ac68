/*
 * Edits a string member as multi-line text: detail views get a LargeStringEdit, and in-place cells
 * get a memo drop-down item, all in the system font. It is not the default string editor, so it
 * applies only where a member is set to use it.
 */
extern alias Xpo;
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.Helper;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo.DB;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(string), false)]
    public class MemoPropertyEditorBrirera : DXPropertyEditor
    {
        /// <summary>
        /// Holds the item most recently made by CreateRepositoryItem.
        /// </summary>
        RepositoryItem repositoryItem;

        public MemoPropertyEditorBrirera(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            return new LargeStringEdit() { Font = SystemHelper.SystemFont, Enabled = AllowEdit.ResultValue };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            var item = new RepositoryItemMemoExEdit()
            {
                MaxLength = this.Model.MaxLength,
                ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick,
                AutoHeight = false,
                ShowIcon = false,
                ScrollBars = ScrollBars.Both
            };
            repositoryItem = item;
            System.Drawing.Font font = SystemHelper.SystemFont;
            repositoryItem.Appearance.Font = font;
            repositoryItem.AppearanceDisabled.Font = font;
            repositoryItem.AppearanceFocused.Font = font;
            repositoryItem.AppearanceReadOnly.Font = font;
            return repositoryItem;
        }
        /// <summary>
        /// Casts the base control to TextEdit, which the LargeStringEdit built above is expected to
        /// be.
        /// </summary>
        public new TextEdit Control
        {
            get { return (TextEdit)base.Control; }
        }
        /// <summary>
        /// Returning true lets the base apply the model's display format to the value.
        /// </summary>
        public override bool CanFormatPropertyValue
        {
            get { return true; }
        }
     
    }
}
