/*
 * Returns the square root of one numeric argument as text. Math12.GetDouble parses it into a
 * one-element array, and Info gives the XML description.
 */
using System;
using rqo40A;
namespace MelmeTro.Formatters
{
    
    
    public class sqrt2 : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'SQRT ( float_expression )\' "
                        + "desc=\'Returns the square root of the specified float value.\'>"
                        + function.FSQLMATH
                        + "<input name=\'float_expression\' desc=\'The expression of type float.\' required=\'true\' />"
                        + "<output desc=\'The square root of the specified float expression.\' xs:type=\'double\'/>"
                        + "</rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // Only a count below one is rejected; extra arguments are ignored because only
            // param[0] is read.
            if (param.Length < 1)
            {
                throw new RSBException("SQRT", "You must set one parameter.");
            }
            double[] x = new double[1];
            // When parsing fails, Math12.CannotCast is called with the function name and the raw text. If that
            // call returns, x[0] is still 0.
            if (!Math12.GetDouble(param[0], x))
            {
                Math12.CannotCast("SQRT", param[0]);
            }
            // A negative input makes Math.Sqrt return NaN. string.Concat writes the double in its
            // default text form, so an input of 4 gives 2.
            return string.Concat(Math.Sqrt(x[0]));
        }
    }
}
