/*
 * Returns the tangent of one numeric argument as text. Math12.GetDouble parses it into a
 * one-element array, and Info gives the XML description.
 */
using System;
using rqo40A;
namespace MelmeTro.Formatters
{
    
    
    public class tan : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'TAN ( float_expression )\' "
                        + "desc=\'Returns the tangent of the input expression.\'>"
                        + function.FSQLMATH
                        + "<input name=\'float_expression\' desc=\'The expression of type float.\' required=\'true\' />"
                        + "<output desc=\'The tangent of the input expression.\' xs:type=\'double\'/>"
                        + "</rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // Only fewer than one argument is rejected; any further arguments are ignored.
            if (param.Length < 1)
            {
                throw new RSBException("TAN", "You must set one parameter.");
            }
            double[] x = new double[1];
            // When parsing fails, Math12.CannotCast is called with the raw text. If that call returns, x[0]
            // stays 0, giving tan(0).
            if (!Math12.GetDouble(param[0], x))
            {
                Math12.CannotCast("TAN", param[0]);
            }
            // Math.Tan takes radians, so an input of 1 means one radian, not one degree, and the
            // result is written in the double's default text form.
            return string.Concat(Math.Tan(x[0]));
        }
    }
}
