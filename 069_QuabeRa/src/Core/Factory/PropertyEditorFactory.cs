using System.Collections.Generic;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.Factory
{
    /// <summary>
    /// Names the XAF property editor that a designed field is shown with: the editors of
    /// QuabeRa.Modules.Controls, else the framework's own. A calculated field gets the editor of
    /// its result type.
    /// </summary>
    public class PropertyEditorFactory : IPropertyEditorFactory
    {
        private const string Controls = "QuabeRa.Modules.Controls.";

        private static readonly Dictionary<PropertyEditorType, string> editors = new Dictionary<PropertyEditorType, string>
        {
            { PropertyEditorType.Nothing, Controls + "StringPropertyEditorBrirera" },
            { PropertyEditorType.CurrencyEditor, Controls + "CurrencyPropertyEditorBrirera" },
            { PropertyEditorType.NumericEditor, Controls + "IntegerPropertyEditorBrirera" },
            { PropertyEditorType.DecimalEditor, Controls + "DecimalPropertyEditorBrirera" },
            { PropertyEditorType.PercentageEditor, Controls + "PercentagePropertyEditorBrirera" },
            { PropertyEditorType.MemoEditor, Controls + "MemoPropertyEditorBrirera" },
            { PropertyEditorType.WordEditor, "DevExpress.ExpressApp.Office.Win.RichTextPropertyEditor" },
            { PropertyEditorType.TextEditor, Controls + "StringPropertyEditorBrirera" },
            { PropertyEditorType.SingleLookupEditor, Controls + "LookupPropertyEditorBrirera" },
            { PropertyEditorType.MultiLookupEditor, Controls + "LookupPropertyEditorBrirera" },
            { PropertyEditorType.ColorEditor, Controls + "ColorPropertyEditorBrirera" },
            { PropertyEditorType.DateEditor, Controls + "CalenderDateTimeEditorBrirera" },
            { PropertyEditorType.TimeEditor, Controls + "TimeSpanPropertyEditorBrirera" },
            { PropertyEditorType.ImageEditor, Controls + "PicturePropertyEditor" },
            { PropertyEditorType.CheckBoxEditor, Controls + "BooleanPropertyEditorBrirera" },
            { PropertyEditorType.ComboBoxEditor, Controls + "ComboPropertyEditorBrirera" },
            { PropertyEditorType.RadioButtonEditor, Controls + "RadioButtonPropertyEditorBrirera" },
            { PropertyEditorType.FileEditor, Controls + "FileDataPropertyEditorBrirera" },
            { PropertyEditorType.AddressEditor, "DevExpress.ExpressApp.Win.Editors.DetailPropertyEditor" },
            { PropertyEditorType.PhoneEditor, "DevExpress.ExpressApp.Win.Editors.DetailPropertyEditor" },
            { PropertyEditorType.PhotoEditor, Controls + "PicturePropertyEditor" },
            { PropertyEditorType.RatingEditor, Controls + "RatingPropertyEditorBrirera" },
            { PropertyEditorType.EmailEditor, Controls + "EmailAddressPropertyEditorBrirera" },
            { PropertyEditorType.WebsiteEditor, Controls + "WebsiteUrlPropertyEditorBrirera" },
            { PropertyEditorType.HTMLEditor, "DevExpress.ExpressApp.HtmlPropertyEditor.Win.HtmlPropertyEditor" },
            { PropertyEditorType.CheckListComboEditor, Controls + "CheckedListBoxPropertyEditorBrirera" },
            { PropertyEditorType.ToggleEditor, Controls + "TogglePropertyEditorBrirera" },
            { PropertyEditorType.DateTimeEditor, Controls + "CalenderDateTimeEditorBrirera" },
            { PropertyEditorType.StateEditor, Controls + "EnumPropertyEditorBrirera" },
            { PropertyEditorType.MonthYearDateEditor, Controls + "MonthYearPropertyEditorBrirera" },
            { PropertyEditorType.YearDateEditor, Controls + "YearPropertyEditorBrirera" },
            { PropertyEditorType.DirectoryEditor, Controls + "DirectoryPropertyEditorBrirera" },
            { PropertyEditorType.BrowserEditor, Controls + "WebsitePropertyEditorBrirera" },
            { PropertyEditorType.IPEditor, Controls + "IPPropertyEditorBrirera" },
            { PropertyEditorType.FilePathEditor, Controls + "FilePathEditorBrirera" },
            { PropertyEditorType.CodeEditor, Controls + "MemoPropertyEditorBrirera" },
        };

        private static readonly Dictionary<CalcPropertyTypes, string> calculatedEditors = new Dictionary<CalcPropertyTypes, string>
        {
            { CalcPropertyTypes.Numeric, Controls + "IntegerPropertyEditorBrirera" },
            { CalcPropertyTypes.Decimal, Controls + "DecimalPropertyEditorBrirera" },
            { CalcPropertyTypes.Percentage, Controls + "PercentagePropertyEditorBrirera" },
            { CalcPropertyTypes.Currency, Controls + "CurrencyPropertyEditorBrirera" },
            { CalcPropertyTypes.Text, Controls + "StringPropertyEditorBrirera" },
        };

        public string GetEditorType(IPropertyEditorType editor)
        {
            if (editor.PropertyEditor == PropertyEditorType.CalculationEditor)
            {
                return GetEditorType(editor.PropertyType);
            }
            return editors[editor.PropertyEditor];
        }

        public string GetEditorType(CalcPropertyTypes fieldType)
        {
            return calculatedEditors[fieldType];
        }
    }
}
