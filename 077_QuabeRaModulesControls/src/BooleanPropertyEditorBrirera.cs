/*
 * Edits a Boolean property either as a check box or, when the model gives true/false captions or
 * images, as a combo box showing them. CreateControlCore and CreateRepositoryItem make the same
 * four-way choice, driven by IsDefinedBoolImages and IsDefinedBoolCaption, and every variant gets
 * the system font. Only the check-box variant receives caption text, enable updates and the HTML
 * drawing flag. That flag is kept in a field and applied on control creation and whenever it is
 * set.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;
using SystemHelper = QuabeRa.ModuleBase.Helper.SystemHelper;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(Boolean), true)]
    public class BooleanPropertyEditorBrirera : DXPropertyEditor, IHtmlFormattingSupport
    {
        /// <summary>
        /// Last value passed to SetHtmlFormattingEnabled; false until then.
        /// </summary>
        private bool htmlFormattingEnabled;

        public BooleanPropertyEditorBrirera(Type objectType, IModelMemberViewItem model) : base(objectType, model)
        {
            ControlBindingProperty = "Checked";
            CanUpdateControlEnabled = true;
        }

        protected override object CreateControlCore()
        {
            var font = SystemHelper.SystemFont;

            // Images take priority over captions: with both pairs set the combo shows images and
            // captions, with images only it shows images, with captions only it is a caption
            // combo, and with neither it is a check box labelled with the model caption.
            if (IsDefinedBoolImages)
            {
                if (IsDefinedBoolCaption)
                {
                    return new BoolImageComboBoxEdit(
                        Model.ImageForTrue, Model.ImageForFalse, Model.CaptionForTrue, Model.CaptionForFalse)
                    {
                        Font = font,
                        Enabled = AllowEdit.ResultValue
                    };
                }
                return new BoolImageComboBoxEdit(Model.ImageForTrue, Model.ImageForFalse)
                {
                    Font = font,
                    Enabled = AllowEdit.ResultValue
                };
            }
            if (IsDefinedBoolCaption)
            {
                return new BoolComboBoxEdit(Model.CaptionForTrue, Model.CaptionForFalse)
                {
                    Font = font,
                    Enabled = AllowEdit.ResultValue
                };
            }
            return new BooleanEdit(Model.Caption)
            {
                Font = font,
                Enabled = AllowEdit.ResultValue
            };
        }

        protected override void OnControlCreated()
        {
            base.OnControlCreated();
            ApplyHtmlFormatting();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            var font = SystemHelper.SystemFont;

            if (IsDefinedBoolImages)
            {
                if (IsDefinedBoolCaption)
                {
                    // Must stay in step with the branches of CreateControlCore, so the repository
                    // item and the standalone control use the same variant.
                    var repositoryItemBoolImageComboBoxEdit = new RepositoryItemBoolImageComboBoxEdit(
                         Model.ImageForTrue, Model.ImageForFalse, Model.CaptionForTrue, Model.CaptionForFalse);

                    repositoryItemBoolImageComboBoxEdit.Appearance.Font = font;
                    repositoryItemBoolImageComboBoxEdit.AppearanceDisabled.Font = font;
                    repositoryItemBoolImageComboBoxEdit.AppearanceDropDown.Font = font;
                    repositoryItemBoolImageComboBoxEdit.AppearanceFocused.Font = font;
                    repositoryItemBoolImageComboBoxEdit.AppearanceReadOnly.Font = font;

                    return repositoryItemBoolImageComboBoxEdit;
                }
                var repositoryItemBoolImageComboBoxEdit1 = new RepositoryItemBoolImageComboBoxEdit(Model.ImageForTrue, Model.ImageForFalse);

                repositoryItemBoolImageComboBoxEdit1.Appearance.Font = font;
                repositoryItemBoolImageComboBoxEdit1.AppearanceDisabled.Font = font;
                repositoryItemBoolImageComboBoxEdit1.AppearanceDropDown.Font = font;
                repositoryItemBoolImageComboBoxEdit1.AppearanceFocused.Font = font;
                repositoryItemBoolImageComboBoxEdit1.AppearanceReadOnly.Font = font;

                return repositoryItemBoolImageComboBoxEdit1;
            }
            if (IsDefinedBoolCaption)
            {
                var repositoryItemBoolComboBoxEdit = new RepositoryItemBoolComboBoxEdit();

                repositoryItemBoolComboBoxEdit.SetCaptionForTrue(Model.CaptionForTrue);
                repositoryItemBoolComboBoxEdit.SetCaptionForFalse(Model.CaptionForFalse);

                repositoryItemBoolComboBoxEdit.Appearance.Font = font;
                repositoryItemBoolComboBoxEdit.AppearanceDisabled.Font = font;
                repositoryItemBoolComboBoxEdit.AppearanceDropDown.Font = font;
                repositoryItemBoolComboBoxEdit.AppearanceFocused.Font = font;
                repositoryItemBoolComboBoxEdit.AppearanceReadOnly.Font = font;

                return repositoryItemBoolComboBoxEdit;
            }
            // The check box has no drop-down, so no drop-down font is set.
            var repositoryItemBooleanEdit = new RepositoryItemBooleanEdit();

            repositoryItemBooleanEdit.Appearance.Font = font;
            repositoryItemBooleanEdit.AppearanceDisabled.Font = font;
            repositoryItemBooleanEdit.AppearanceFocused.Font = font;
            repositoryItemBooleanEdit.AppearanceReadOnly.Font = font;

            return repositoryItemBooleanEdit;
        }

        protected override void UpdateControlEnabled(bool enabled)
        {
            // Enable changes after creation reach only the check box; the combo variants keep the
            // Enabled value they got in CreateControlCore.
            if (Control is BooleanEdit)
            {
                base.UpdateControlEnabled(enabled);
            }
        }

        protected override void InitializeAppearance(RepositoryItem item)
        {
            base.InitializeAppearance(item);
            if (item is RepositoryItemBooleanEdit)
            {
                // Only the check box item gets a transparent back color; the combo items keep
                // their default.
                item.Appearance.BackColor = System.Drawing.Color.Transparent;
            }
        }

        protected override void SetTestTag()
        {
            // With captions defined the test tag uses the editor caption; otherwise it uses the
            // control's current text.
            if (IsDefinedBoolCaption)
            {
                Control.Tag = EasyTestTagHelper.FormatTestField(Caption);
            }
            else
            {
                Control.Tag = EasyTestTagHelper.FormatTestField(Control.Text);
            }
        }

        protected bool IsDefinedBoolImages
        {
            get
            {
                // Both images must be set; a single image alone falls back to the caption or
                // check-box variant.
                return Model != null && Model.ImageForFalse != null && Model.ImageForTrue != null;
            }
        }

        protected bool IsDefinedBoolCaption
        {
            get
            {
                // Both captions must be set; one caption alone counts as undefined.
                return Model != null && Model.CaptionForFalse != null && Model.CaptionForTrue != null;
            }
        }

        public override bool IsCaptionVisible
        {
            get
            {
                // The layout caption is shown only for the combo variants, because the check box
                // carries its caption as its own text.
                return IsDefinedBoolCaption || IsDefinedBoolImages;
            }
        }

        public override string Caption
        {
            get
            {
                return base.Caption;
            }
            set
            {
                base.Caption = value;
                // Keeps the check box label in step with a changed caption; the combo variants are
                // left untouched.
                if (Control is BooleanEdit)
                {
                    Control.Text = value;
                }
            }
        }

        public void SetHtmlFormattingEnabled(bool htmlFormattingEnabled)
        {
            // Stored first so that, if the control does not exist yet, OnControlCreated can apply
            // it later.
            this.htmlFormattingEnabled = htmlFormattingEnabled;
            ApplyHtmlFormatting();
        }

        private void ApplyHtmlFormatting()
        {
            if (Control is BooleanEdit)
            {
                // Only the check box gets the flag; for any other control, or before one exists,
                // nothing changes.
                Control.Properties.AllowHtmlDraw = htmlFormattingEnabled ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }
    }
}
