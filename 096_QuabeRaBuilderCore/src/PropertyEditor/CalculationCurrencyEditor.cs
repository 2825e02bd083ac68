/*
 * Supplies an XAF Win Forms property editor whose control is a DevExpress TextEdit that edits and
 * shows its value in currency format.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class CalculationCurrencyEditor : DXPropertyEditor
    {
        public CalculationCurrencyEditor(Type objectType, DictionaryNode info) : base(objectType, info) { }
        protected override object CreateControlCore()
        {
            DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();

            // Mask and display both use "c", the .NET currency specifier, so typed and shown text
            // agree; symbol and decimals follow the current culture.
            edit.Properties.Mask.EditMask = "c";
            edit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            edit.Properties.DisplayFormat.FormatString = "c";
            
            return edit;
        }
    }
    
}
