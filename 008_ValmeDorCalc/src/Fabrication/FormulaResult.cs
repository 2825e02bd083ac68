/*
 * Turns a DevExpress ParameterValue from formula evaluation into a Value, IsError and
 * ErrorDescription, and checks that the result is of the expected kind. Numeric mode rejects any
 * non-numeric result. Logical mode accepts a boolean or the numbers 0 and 1, so a condition that
 * evaluates to 5 becomes an error. Engine error values keep the engine's own description and skip
 * these checks.
 */
using DevExpress.Spreadsheet.Functions;
using ValmeDor.Calc.Enums;
using System.CodeDom;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Exch = ValmeDor.Calc.Entities;

namespace ValmeDor.Calc.Fabrication
{
    public class FormulaResult
    {
        public double? Value { get; set; }
        public bool IsError { get; set; }
        public string ErrorDescription { get; set; }

        public FormulaResult()
        {
        }

        internal FormulaResult(ParameterValue parameterValue, bool isNumericResult)
        {
            Value = parameterValue.NumericValue;
            IsError = parameterValue.IsError;
            if (IsError == true)
            {
                ErrorDescription = parameterValue.ErrorValue.Description;
            }
            else
            {
                if (isNumericResult && !parameterValue.IsNumeric)
                {
                    IsError = true;
                    ErrorDescription = "The formula result is not a numeric value.";
                }
                if (!isNumericResult && !parameterValue.IsBoolean && parameterValue.NumericValue != 0 && parameterValue.NumericValue != 1)
                {
                    IsError = true;
                    ErrorDescription = "The formula result is not a logical (TRUE or FALSE) value.";
                }
            }
        }
    }
}
