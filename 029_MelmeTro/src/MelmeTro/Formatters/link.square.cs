/*
 * Returns the square of one numeric argument as text. Math12.GetDouble parses it into a
 * one-element array, and Info gives the XML description.
 */
using rqo40A;
namespace MelmeTro.Formatters
{
    public class square : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'SQUARE ( float_expression )\' "
                        + "desc=\'Returns the square of the specified float value.\'>"
                        + function.FSQLMATH
                        + "<input name=\'float_expression\' desc=\'The expression of type float.\' required=\'true\' />"
                        + "<output desc=\'The square of the specified float value.\' xs:type=\'double\'/>"
                        + "</rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // Only fewer than one argument is rejected; any further arguments are ignored.
            if (param.Length < 1)
            {
                throw new RSBException("SQUARE", "You must set one parameter.");
            }
            double[] x = new double[1];
            // When parsing fails, Math12.CannotCast is called with the raw text. If that call returns, x[0]
            // stays 0 and the result is "0".
            if (!Math12.GetDouble(param[0], x))
            {
                Math12.CannotCast("SQUARE", param[0]);
            }
            // The product is written by string.Concat in the double's default text form, so 1.5
            // gives 2.25 and -3 gives 9.
            return string.Concat(x[0] * x[0]);
        }
    }
}
