/*
 * Repository item for a currency edit built on the calculator edit. It registers the editor name
 * "CurrencyEdit" with its control and view types once, from the static constructor. Instances use
 * a numeric mask and the "c" currency pattern for both input and display.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp.Win.Editors;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class RepositoryCurrencyEdit : RepositoryItemCalcEdit {
        internal const string EditorName = "CurrencyEdit";
        
        /// <summary>
        /// The Contains check keeps the registry at one entry for this name even if Register runs
        /// more than once.
        /// </summary>
        internal static void Register() {
			if(!EditorRegistrationInfo.Default.Editors.Contains(EditorName))
	            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(CurrencyEdit), typeof(RepositoryCurrencyEdit),
                    typeof(CalcEditViewInfo), new ButtonEditPainter(), true, EditImageIndexes.CalcEdit, typeof(DevExpress.Accessibility.PopupEditAccessible)));
        }
        /// <summary>
        /// Must equal the registered name so the registry can match this item to its control type.
        /// </summary>
        public override string EditorTypeName { get { return EditorName; } }
        static RepositoryCurrencyEdit() {
            Register();
        }
        public RepositoryCurrencyEdit(string editMask, string displayFormat) {
            Init(editMask, displayFormat);
        }
        /// <summary>
        /// Only the mask type and format type are set here; the currency pattern itself is applied
        /// by Init.
        /// </summary>
        public RepositoryCurrencyEdit() {
            this.Mask.MaskType = MaskType.Numeric;
            this.DisplayFormat.FormatType = FormatType.Numeric;
        }
        /// <summary>
        /// Applies the standard .NET "c" currency format, which follows the current culture's
        /// symbol and decimal places.
        /// </summary>
        public virtual void Init(string editMask, string displayFormat) {
            this.Mask.EditMask = "c";
            this.DisplayFormat.FormatString = "c";
        }
    }
}
