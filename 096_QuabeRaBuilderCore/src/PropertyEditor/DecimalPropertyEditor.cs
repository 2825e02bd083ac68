/*
 * Property editor for decimal values built on a calculator edit control. DecimalEdit and
 * RepositoryDecimalEdit register themselves under the name "DecimalEdit" from their static
 * constructors, so the editor is known to the editor registry before any instance is used. The
 * property editor creates the DecimalEdit control for detail views and a RepositoryDecimalEdit for
 * in-place editing, and reapplies the numeric mask and format when read-only state changes.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    internal class DecimalPropertyEditor : DXPropertyEditor
    {
        

          
          
        public DecimalPropertyEditor(Type objectType, DictionaryNode info) : base(objectType,info) { }
        protected override object CreateControlCore() {
            return new DecimalEdit();
        }
        /// <summary>
        /// Calls base first and then reapplies the mask and display format, so both stay numeric
        /// after the read-only state changes.
        /// </summary>
        protected override void SetRepositoryItemReadOnly(RepositoryItem item, bool readOnly) {
            base.SetRepositoryItemReadOnly(item, readOnly);
            ((RepositoryDecimalEdit)item).Init(EditMask, DisplayFormat);
        }
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryDecimalEdit();
        }
        /// <summary>
        /// Hides the base Control property with a typed version so callers get a DecimalEdit
        /// without casting.
        /// </summary>
        public new DecimalEdit Control {
            get { return (DecimalEdit)base.Control; }
        }
    }

    [ToolboxItem(false)]
    public class DecimalEdit : CalcEdit {
        /// <summary>
        /// Touching RepositoryDecimalEdit here runs its static constructor, so registration happens
        /// before the first DecimalEdit exists.
        /// </summary>
        static DecimalEdit() {
            RepositoryDecimalEdit.Register();
        }
        public DecimalEdit() { }
        public DecimalEdit(string editMask, string displayFormat) {
            ((RepositoryDecimalEdit)Properties).Init(editMask, displayFormat);
        }
        /// <summary>
        /// Matches the name used at registration, which links this control to its repository item
        /// type.
        /// </summary>
        public override string EditorTypeName { get { return RepositoryDecimalEdit.EditorName; } }
    }
    public class RepositoryDecimalEdit :  RepositoryItemCalcEdit{

        internal const string EditorName = "DecimalEdit";
        
        /// <summary>
        /// The Contains check means repeated calls add only one registry entry.
        /// </summary>
        internal static void Register()
        {
            if (!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(DecimalEdit), typeof(RepositoryDecimalEdit),
                    typeof(CalcEditViewInfo), new ButtonEditPainter(), true, EditImageIndexes.CalcEdit, typeof(DevExpress.Accessibility.PopupEditAccessible)));
        }
        public override string EditorTypeName { get { return EditorName; } }
        static RepositoryDecimalEdit() {
            Register();
        }
        public RepositoryDecimalEdit(string editMask, string displayFormat) {
            Init(editMask, displayFormat);
        }
        /// <summary>
        /// Sets the mask type and format type to numeric; the pattern itself comes from Init.
        /// </summary>
        public RepositoryDecimalEdit() {
            this.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
        /// <summary>
        /// Sets both the edit mask and the display format to the standard .NET "N" numeric pattern,
        /// which shows group separators.
        /// </summary>
        public virtual void Init(string editMask, string displayFormat) {
            this.Mask.EditMask = "N";
            this.DisplayFormat.FormatString = "N";
        }
    }
    
}
