/*
 * Supplies a percentage editor for decimal properties in the Windows Forms UI. An XAF property
 * editor creates a calculator-style control whose repository item shows and edits values with the
 * standard "P" percent format. The control and its repository item share one editor name, which is
 * added to the DevExpress editor registry on first use of either class and ties the control type
 * to its item type. Each time the read-only state is set, the property editor also reapplies the
 * item's format.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.Accessibility;
using DevExpress.Persistent.Validation;
using System.ComponentModel;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    [PropertyEditorAttribute(typeof(decimal))]
    internal class PercentagePropertyEditor : DXPropertyEditor
    {
        public PercentagePropertyEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {
        }
        protected override object CreateControlCore()
        {
            return new PercentageEdit();
        }

        protected override void SetRepositoryItemReadOnly(DevExpress.XtraEditors.Repository.RepositoryItem item, bool readOnly)
        {
            RepositoryPercentageEdit riDataEdit = (RepositoryPercentageEdit)item;
            // Init puts the fixed "P" pattern in place of the EditMask and DisplayFormat passed
            // here, so the model's own mask does not reach the control.
            riDataEdit.Init(EditMask, DisplayFormat);
            riDataEdit.ReadOnly = readOnly;
        }
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryPercentageEdit();
        }
        new public CalcEdit Control
        {
            get
            {
                return (CalcEdit)base.Control;
            }
        }
    }

    [ToolboxItem(false)]
    public class PercentageEdit : CalcEdit
    {
        /// <summary>
        /// Registering in the static constructor puts the editor name in the registry before any
        /// instance looks up its repository item by that name.
        /// </summary>
        static PercentageEdit()
        {
            RepositoryPercentageEdit.Register();
        }
        public PercentageEdit()
        {
        }
        public PercentageEdit(string editMask, string displayFormat)
        {
            ((RepositoryPercentageEdit)Properties).Init(editMask, displayFormat);
        }
        public override string EditorTypeName
        {
            get { return "PercentageEdit"; }
        }
    }


    public class RepositoryPercentageEdit : RepositoryItemCalcEdit
    {
        internal const string EditorName = "PercentageEdit";
        internal static void Register()
        {
            // The Contains check stops a duplicate entry when both static constructors call
            // Register.
            if (!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName,
                    typeof(PercentageEdit), typeof(RepositoryPercentageEdit), typeof(CalcEditViewInfo),
                    new ButtonEditPainter(), true, DevExpress.XtraEditors.Registrator.EditImageIndexes.CalcEdit,
                    typeof(PopupEditAccessible)));
        }
        public override string EditorTypeName
        {
            get
            {
                return EditorName;
            }
        }
        static RepositoryPercentageEdit() { Register(); }
        public RepositoryPercentageEdit(string editMask, string displayFormat)
        {
            Init(editMask, displayFormat);
        }
        public RepositoryPercentageEdit()
        {
            // The numeric mask and format types make the "P" strings set in Init work as numeric
            // patterns.
            Mask.MaskType = MaskType.Numeric;
            DisplayFormat.FormatType = FormatType.Numeric;

        }

        public virtual void Init(string editMask, string displayFormat)
        {
            // With "P", .NET multiplies by 100 and appends the culture's percent sign, so a stored
            // 0.25 shows as roughly 25.00 %.
            Mask.EditMask = "P";
            DisplayFormat.FormatString = "P";
        }
    }
}
