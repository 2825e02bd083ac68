/*
 * Supplies an XAF Win Forms property editor whose DevExpress TextEdit edits and shows its value as
 * a percentage.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;
using DevExpress.Utils;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class CalculationPercentageEditor : DXPropertyEditor
    {
        public CalculationPercentageEditor(Type objectType, DictionaryNode info) : base(objectType, info) { }
        protected override object CreateControlCore()
        {
            DevExpress.XtraEditors.TextEdit edit = new DevExpress.XtraEditors.TextEdit();

            // With the numeric mask type, "p" is the .NET percent specifier, which shows the
            // stored fraction times 100 with a percent sign, so 0.25 appears as 25 percent.
            edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edit.Properties.Mask.EditMask= "p";
            edit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            edit.Properties.DisplayFormat.FormatString = "p";
            
            return edit;
        }
    }
}
