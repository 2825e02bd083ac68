/*
 * Rounds a number given as text down to an integer. Format checks for one argument and parses it
 * with ArithmeticUtils.TryParseDouble. A parse failure is reported through
 * ArithmeticUtils.throwValueError. Otherwise Math.Floor of the value is passed to
 * ArithmeticUtils.getString to produce the text result.
 */
using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class floor2 : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="FLOOR ( numeric_expression )" desc="Returns the largest integer less than or equal to the numeric expression.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='FLOOR ( numeric_expression )' desc='Returns the largest integer less than or equal to the numeric expression.'>" +
                FSQLMATH +
                "<input name='numeric_expression' desc='The expression of an indeterminate numeric data type except for the bit data type.' required='true' />" +
                "<output desc='The largest integer less than or equal to the specified number.' xs:type='int'/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            if (param.Length != 1)
            {
                throw new MIRORELException("FLOOR", "You must set one parameter.");
            }
            double[] args = new double[1];
            if (!ArithmeticUtils.TryParseDouble(param[0], args))
            {
                ArithmeticUtils.throwValueError("FLOOR", param[0]);
            }
            // Math.Floor moves toward negative infinity, so -2.5 becomes -3 while 2.5 becomes 2.
            // The value remains a double until getString formats it.
            return ArithmeticUtils.getString(System.Math.Floor(args[0]));
        }
    }
}
