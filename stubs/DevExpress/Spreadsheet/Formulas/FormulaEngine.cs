// Stand-in for DevExpress, which no registry serves: evaluates a formula text against a workbook and its defined names, through ClosedXML's calculation engine (a served package). A formula that cannot be parsed throws ArgumentException, as the real engine does.
using System;
using System.Linq;

namespace DevExpress.Spreadsheet.Formulas
{
    public class FormulaEngine
    {
        private readonly Workbook _workbook;

        internal FormulaEngine(Workbook workbook)
        {
            _workbook = workbook;
        }

        /// <summary>
        /// Evaluates in the context of the first sheet, so workbook names and that sheet's names
        /// resolve. A leading '=' is allowed.
        /// </summary>
        public Functions.ParameterValue Evaluate(string formula)
        {
            if (formula != null && formula.StartsWith("="))
                formula = formula.Substring(1);
            var sheet = _workbook.Xl.Worksheets.FirstOrDefault() ?? _workbook.Xl.AddWorksheet("Sheet1");
            try
            {
                return new Functions.ParameterValue(sheet.Evaluate(formula));
            }
            catch (Exception ex) when (!(ex is ArgumentException))
            {
                throw new ArgumentException("The formula is not valid. " + ex.Message, ex);
            }
        }
    }
}
