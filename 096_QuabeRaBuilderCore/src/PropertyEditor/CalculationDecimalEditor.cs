using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class CalculationDecimalEditor : DXPropertyEditor
    {
        public CalculationDecimalEditor(Type objectType, DictionaryNode info) : base(objectType, info) { }
        protected override object CreateControlCore()
        {
            DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();

            // Mask and display share the "n" pattern, the .NET number specifier with fractional
            // digits, so the edited and shown text agree.
            edit.Properties.Mask.EditMask = "n";
            edit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            edit.Properties.DisplayFormat.FormatString = "n";
            
            return edit;
        }
    }
}
