/*
 * Evaluates spreadsheet formula text with a DevExpress workbook and wraps each outcome in a
 * FormulaResult that is checked as numeric or logical. Parameters reach formulas as workbook
 * defined names, so AddParameters must run before Evaluate. ConvertFormula rewrites formula text
 * for unit and output conversion, and the static formatters produce invariant-culture literals
 * whose number of decimals shrinks as the magnitude grows.
 */
using DevExpress.Spreadsheet;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;

namespace ValmeDor.Calc.Fabrication
{
    public class FormulaEngine
    {
        private readonly IWorkbook _workbook;

        public FormulaEngine()
        {
            _workbook = new Workbook();
            // Invariant culture makes the engine read '.' as the decimal separator, which matches
            // the invariant text written into names and formulas here.
            _workbook.Options.Culture = CultureInfo.InvariantCulture;
        }
        public FormulaEngine(IWorkbook workbook)
        {
            _workbook = workbook;
        }
        public FormulaResult Evaluate(string formula, bool isNumbericResult)
        {
            if (string.IsNullOrEmpty(formula))
            {
                return new FormulaResult { Value = null };
            }

            try
            {
                return new FormulaResult(_workbook.FormulaEngine.Evaluate(formula), isNumbericResult);
            }
            catch (ArgumentException ex)
            {
                // Keeps the message up to its first '.', which is its first sentence.
                return new FormulaResult { ErrorDescription = ex.Message.Split('.')[0], IsError = true };
            }
        }
        public FormulaResult Evaluate(Operation operation, bool isLaborFormula)
        {
            if (string.IsNullOrEmpty(isLaborFormula ? operation.LaborFormula : operation.ConditionFormula))
            {
                // A missing labor or condition formula yields 0, not null, and is not an error.
                return new FormulaResult { Value = 0 };
            }

            try
            {
                // isLaborFormula also selects the check: labor formulas must give a number, and
                // conditions must give a boolean or 0/1.
                return new FormulaResult(_workbook.FormulaEngine.Evaluate(isLaborFormula ? operation.LaborFormula : operation.ConditionFormula), isLaborFormula);
            }
            catch (ArgumentException ex)
            {
                return new FormulaResult { ErrorDescription = ex.Message.Split('.')[0], IsError = true };
            }
        }

        public void AddParameters(Dictionary<string, Object> parameters)
        {
            // Clearing first makes each call replace the whole parameter set.
            _workbook.DefinedNames.Clear();
            foreach (var item in parameters)
            {
                _workbook.DefinedNames.Add(item.Key, Convert.ToString(item.Value, CultureInfo.InvariantCulture));
            }
        }
        public string ConvertFormula(bool convertToSI, Entity entity, string formula, double outputConversionRate=1)
        {
            if (string.IsNullOrEmpty(formula))
            {
                return null;
            }

            if (formula[0] == '=')
            {
                formula = formula.Substring(1);
            }

            if (convertToSI)
            {
                // This changes the entity itself, which stays in SI after the call.
                entity.FormulaUnitSystem = FormulaUnitSystem.SI;
                foreach (var parameter in entity.GenerateFormulaParameters(true))
                {
                    var item = (double?)parameter.Value;
                    if (item != 1)
                    {
                        // A parameter L with value 0.5 becomes (L*2) wherever its name appears; a
                        // value of exactly 1 needs no wrapping.
                        formula=formula.Replace(parameter.Key, "(" + parameter.Key + "*" + SignificantDidgetsFormat(1 / item) + ")");
                    }
                }
            }
            if (outputConversionRate!=1)
            {
                // A rate of 2.5 and the formula A+B give 2.5*(A+B).
                return SignificantDidgetsFormat(outputConversionRate) + "*(" + formula + ")";
            }
            return formula;
        }

        public static string ExcelFormat(object value)
        {
            if (value is double? || value is double)
            {
                return SignificantDidgetsFormat(value as double?);
            }

            if (value is int || value is int?)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }

            if (value is bool)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture).ToUpper();
            }

            if (value is string)
            {
                return "\"" + value.ToString() + "\"";
            }

            // Null and any other type fall back to invariant-culture text.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The number of decimals falls as magnitude grows: 1234.56 gives 1235, 123.456 gives
        /// 123.5, 12.3456 gives 12.35, 1.23456 gives 1.235 and 0.123456 gives 0.1235; trailing
        /// zeros are dropped.
        /// </summary>
        public static string SignificantDidgetsFormat(double? value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // The bounds are strict: 1000 gets one decimal, and any value at or below 1, negatives
            // included, gets four.
            if (value > 1000)
            {
                return value.Value.ToString("0", CultureInfo.InvariantCulture);
            }
            if (value > 100)
            {
                return value.Value.ToString("0.#", CultureInfo.InvariantCulture);
            }
            if (value > 10)
            {
                return value.Value.ToString("#0.##", CultureInfo.InvariantCulture);
            }
            if (value > 1)
            {
                return value.Value.ToString("0.###", CultureInfo.InvariantCulture);
            }
            return value.Value.ToString("0.####", CultureInfo.InvariantCulture);
        }

    }
}
