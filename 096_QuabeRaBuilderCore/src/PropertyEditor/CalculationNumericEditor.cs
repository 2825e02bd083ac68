/*
 * Supplies an XAF Win Forms property editor whose control is a plain DevExpress TextEdit marked
 * for numeric display.
 */
using System;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;


namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class CalculationNumericEditor : DXPropertyEditor
    {
        public CalculationNumericEditor(Type objectType, DictionaryNode info) : base(objectType, info) { }
        protected override object CreateControlCore()
        {
            DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();
            
            // Only the display type is set; this editor adds no format string or edit mask of its
            // own.
            edit.Properties.DisplayFormat.FormatType = FormatType.Numeric;


            return edit;
        }
    }
}
