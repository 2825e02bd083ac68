/*
 * Edits a Type-valued property by picking from a fixed list: each entry of
 * AvailableTypeRepository.Instance.Types becomes a combo item that shows the type's Name and holds
 * the Type itself as its value. The attribute makes it the default editor for Type members.
 * CreateRepositoryItem supplies the image combo item, and SetupRepositoryItem then fills and
 * styles it. The detail control disables typing, so a value can come only from the list.
 */
extern alias Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Helper;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using QuabeRa.Utils.Events;
using QuabeRa.Core.Singletons;

namespace QuabeRa.Modules.Controls
{
    [PropertyEditor(typeof(Type), true)]
    public class GeneratedClassTypePropertyEditorBrirera : DXPropertyEditor
    {
        public GeneratedClassTypePropertyEditorBrirera(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
        }
        /// <summary>
        /// Returns false for null; otherwise it is true only when the type is one of the listed
        /// types. Subclasses may override the test.
        /// </summary>
        protected virtual bool IsSuitableType(Type type)
        {
            if (type == null)
            {
                return false;
            }
            return AvailableTypeRepository.Instance.Types.Contains(type);
        }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            // The cast holds because CreateRepositoryItem returns this item type; any other item
            // would throw here.
            RepositoryItemImageComboBox comboBoxItem = (RepositoryItemImageComboBox)item;
            foreach (Type type in AvailableTypeRepository.Instance.Types)
            {
                // Only the short name is shown, so two types with the same Name in different
                // namespaces look alike in the list.
                comboBoxItem.Items.Add(new ImageComboBoxItem(type.Name, type));
            }
            System.Drawing.Font font = SystemHelper.SystemFont;
            comboBoxItem.Appearance.Font = font;
            comboBoxItem.AppearanceDisabled.Font = font;
            comboBoxItem.AppearanceDropDown.Font = font;
            comboBoxItem.AppearanceFocused.Font = font;
            comboBoxItem.AppearanceReadOnly.Font = font;
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }
        protected override object CreateControlCore()
        {
            ImageComboBoxEdit control = new ImageComboBoxEdit() { Font = SystemHelper.SystemFont };
            control.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            control.Properties.ShowDropDown = ShowDropDown.SingleClick;
            control.Enabled = AllowEdit.ResultValue;
            return control;
        }
        public new ImageComboBoxEdit Control
        {
            get { return (ImageComboBoxEdit)base.Control; }
        }

    }
}
