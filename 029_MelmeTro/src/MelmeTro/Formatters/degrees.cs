/*
 * Converts a radian value given as text to degrees. Format checks for one argument and parses it
 * into a one-element double array through ArithmeticUtils.TryParseDouble. A parse failure is
 * reported with ArithmeticUtils.throwValueError. Otherwise the value is converted with
 * ArithmeticUtils.toDegrees and returned as text.
 */
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class degrees : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="DEGREES ( numeric_expression )" desc="Returns the angle in degrees for the angle specified in radians.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='DEGREES ( numeric_expression )' desc='Returns the angle in degrees for the angle specified in radians.'>" +
                FSQLMATH +
                "<input name='numeric_expression' desc='The angle in radians, an expression of an indeterminate numeric data type except for the bit data type.' required='true' />" +
                "<output desc='The angle in degrees for the angle specified in radians.' xs:type='double'/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            if (param.Length != 1)
            {
                throw new MIRORELException("DEGREES", "You must set one parameter.");
            }
            // TryParseDouble writes its result into this array, so the array needs at least one
            // slot.
            double[] args = new double[1];
            if (!ArithmeticUtils.TryParseDouble(param[0], args))
            {
                ArithmeticUtils.throwValueError("DEGREES", param[0]);
            }
            // ToString uses the current culture, so the decimal separator in the result can differ
            // from machine to machine.
            return ArithmeticUtils.toDegrees(args[0]).ToString();
        }
    }
}
